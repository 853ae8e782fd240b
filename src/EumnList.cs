/*
 * Two nested enums give named categories fixed integer codes, reached as EumnList.MedicalVisitType
 * and EumnList.InsuranceCatalogType; casts and comparisons use the codes, not the declaration
 * order.
 */
namespace HisSITest
{
    static class EumnList
    {
        /// <summary>
        /// Codes are explicit and non-sequential, and no two members share one, so each listed code
        /// casts back to exactly one name; an unlisted integer still casts but prints as a number.
        /// </summary>
        public enum MedicalVisitType
        {

            普通门诊=11,

            特殊病门诊=12,
            /// <summary>
            /// 定点药店购药
            /// </summary>
            定点药店购药=14,

            急诊=16,
            门诊特殊检查 = 17,
            慢性病门诊=18,
            门诊手术=19,

            普通住院=21,

            生育门诊=51,
            生育住院=52,
            门诊挂号=111,
            家庭医生签约 = 112,

            慢性粒细胞白血病门诊=121,//(公务员门诊特药，无需做业务申报，在门诊报销选择对应费用项目时一起上传)


            个人账户购买商业保险=141,

            院前急救抢救=161,

            慢性病复查=181,

            严重精神障碍疾病稳定期门诊=191,
            光明工程白内障手术=211,
            西部贫困家庭单疝气手术=212,

            西部贫困家庭双疝气手术=213,
            意外伤害门诊=731,
            意外伤残=732,

            意外身故疾病身故=733,
            公务员健康体检=911,

            /// <summary>
            /// Members from here are out of numeric order, e.g. 10 follows 911, so sorting by value
            /// reorders them.
            /// </summary>
            离休门诊=10,
            离休住院=34,
            单病种住院=35,

            按床日付费住院=37,

            职工十八种重大疾病=38,//职工重大疾病

            尿毒症血液透析=40,

            剖宫产=43,

            家庭病床住院=47,

            住院抢救=48,

            体检=30,
            急诊抢救=49,
            转院出院 = 6,
            转院入院 = 29,
            特殊疾病住院=31,
            慢性病门诊视同住院=23,
            尿毒症腹膜透析=41,
            特殊病门诊视同住院=24,
            顺产=42,
            中医门诊=32,
            危急孕产妇=44,
            城乡居民二十二种重大疾病=45,
            精神病住院 = 46,
        }
        /// <summary>
        /// 新生系统下载医保目录时 先选择医保目录类型
        /// </summary>
        public enum InsuranceCatalogType
        {
            /// <summary>
            /// Numbering starts at 1, so default(InsuranceCatalogType), which is 0, matches no
            /// member.
            /// </summary>
            医保三大目录信息=1,

            医保三大目录大类信息=2,
            病种信息=3,
            单病种信息=4
        }

    }
             
}

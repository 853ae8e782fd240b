/*
 * Runs OracleHelper against a live database holding his_log: bind values arrive whatever the
 * placeholder is named, and server errors surface as Exception messages or as returned text.
 */
using System;
using Xunit;

namespace HisSITest.Tests
{
    public class OracleHelperTests
    {
        [Fact]
        public void ExecuteSql_StoresBindValueWhateverThePlaceholderIsNamed()
        {
            // The quotes inside the value show it is bound, not pasted into the SQL text.
            string content = "'门诊' " + Guid.NewGuid();
            Assert.Equal(1, OracleHelper.ExecuteSql("insert into his_log(content) values(:content)", content));
            // Deleting the row just inserted checks the :1 name and leaves the table as it was.
            Assert.Equal(1, OracleHelper.ExecuteSql("delete from his_log where content = :1", content));
        }

        [Fact]
        public void ExecuteSql_ServerErrorThrowsItsMessage()
        {
            Exception e = Assert.Throws<Exception>(() => OracleHelper.ExecuteSql("insert into no_such_table values(:c)", "x"));
            Assert.Contains("no_such_table", e.Message);
        }

        [Fact]
        public void RunBusinessHandle_ReturnsProcedureReply()
        {
            Assert.Equal("<output><msg>住院</msg></output>", OracleHelper.RunBusinessHandle("<msg>住院</msg>"));
        }

        [Fact]
        public void RunBusinessHandle_MalformedXmlReturnsServerMessage()
        {
            Assert.Contains("invalid XML document", OracleHelper.RunBusinessHandle("<msg>"));
        }
    }
}

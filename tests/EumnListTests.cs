/*
 * Checks that each listed enumeration gives every member its own integer value.
 */
using System;
using System.Linq;
using Xunit;

namespace HisSITest.Tests
{
    public class EumnListTests
    {
        [Theory]
        [InlineData(typeof(EumnList.MedicalVisitType))]
        [InlineData(typeof(EumnList.InsuranceCatalogType))]
        public void NoTwoMembersShareAValue(Type list)
        {
            int[] values = Enum.GetValues(list).Cast<int>().ToArray();
            // GetValues keeps one entry per member, so a shared value makes the distinct count
            // smaller.
            Assert.Equal(values.Length, values.Distinct().Count());
        }
    }
}

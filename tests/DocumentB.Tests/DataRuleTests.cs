/*
 * Checks when a summer-time range and a user account count as empty. Each end of the range stays
 * empty until one of its fields is set, as MonthFrom and SecTo show, and the copy constructor
 * keeps that state. An account is empty only when its name and password are both null or empty.
 */
using Lorvolin.Bus.AdminConsole.AcDocument;
using Xunit;

namespace DocumentB.Tests
{
    /// <summary>
    /// The empty rules of the summer-time range and of a user account.
    /// </summary>
    public class DataRuleTests
    {
        [Fact]
        public void SummerTimeStartAndEndAreUnsetUntilOneOfTheirFieldsIsSet()
        {
            SummertimeRange range = new SummertimeRange();
            Assert.True(range.IsEmptyFrom());
            Assert.True(range.IsEmptyTo());

            range.MonthFrom = 3;
            Assert.False(range.IsEmptyFrom());
            Assert.True(range.IsEmptyTo());

            range.SecTo = 1;
            Assert.False(range.IsEmptyTo());
            Assert.False(new SummertimeRange(range).IsEmptyFrom());
        }

        [Fact]
        public void UserAccountIsEmptyOnlyWithoutNameAndPassword()
        {
            Assert.True(new UserAccount().IsEmpty());
            Assert.True(new UserAccount(null, "").IsEmpty());
            Assert.False(new UserAccount("admin", "").IsEmpty());
            Assert.False(new UserAccount("", "secret").IsEmpty());
        }
    }
}

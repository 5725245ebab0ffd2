/*
 * Signs in through ixsaliaManager.UserLogin on the database joined in the constructor. The seeded
 * admin account must succeed and return the technician name as its message, and a wrong password
 * must fail.
 */
using dorteRen.DataContract;
using dorteRen.veldavel;
using Xunit;

namespace pelriRen.Tests
{
    public class LoginTests
    {
        public LoginTests()
        {
            // xUnit builds a new instance for each test, so the join runs before every one.
            Database.Join();
        }

        [Fact]
        public void SeededUserSignsInAndGetsTechnicianName()
        {
            CallResultDataContract result = new ixsaliaManager().UserLogin(new UserDataContract { No = "admin", Password = "admin" });
            Assert.True(result.Reslut);
            Assert.Equal("系统管理员", result.ReslutMessage);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            CallResultDataContract result = new ixsaliaManager().UserLogin(new UserDataContract { No = "admin", Password = "wrong" });
            Assert.False(result.Reslut);
        }
    }
}

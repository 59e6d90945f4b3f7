using Xunit;

namespace OwlTests
{
    public class SmokeTests
    {
        [Fact]
        public void RoleManagerStartsInDemoMode()
        {
            Assert.False(Owl.Walker.Role.RoleManager.GetInstance().RoleCheck(Owl.Walker.Role.RoleManager.ROLE_ENABLE_VERIFY));
        }
    }
}

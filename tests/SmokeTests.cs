using Owl.Walker.Role;
using Xunit;

namespace OwlTests
{
    public class SmokeTests
    {
        [Fact]
        public void RoleManagerStartsInDemoMode()
        {
            Assert.Equal(RoleManager.MODE_DEMO, RoleManager.GetInstance().CurrentMode);
        }
    }
}

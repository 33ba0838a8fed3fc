using System.Reflection;
using Xunit;

namespace Move.Tests
{
    public class StartTests
    {
        // The program's own start, as the runtime calls it: Program.Main runs clsMain.Main, which
        // attaches to the running session first. With none to attach to, that is where it stops.
        [Fact]
        public void StartWithoutSessionStopsAtAttach()
        {
            MethodInfo start = typeof(clsMain).Assembly.EntryPoint;

            TargetInvocationException thrown = Assert.Throws<TargetInvocationException>(() => start.Invoke(null, null));

            Assert.Equal("Cannot create ActiveX component.", thrown.InnerException.Message);
        }
    }
}

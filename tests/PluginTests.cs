/*
 * Pins the two AppVer version strings and PerformanceMonitor's message for each code, and checks
 * that GetInstance hands out one shared monitor.
 */
using ExtraLib;
using PerformancePlugin;
using Xunit;

namespace Tests
{
    public class AppVerTests
    {
        [Fact]
        public void ReturnsBothVersionStrings()
        {
            Assert.Equal("76-71-56-6F-54-54-7A-38-49-6B-67-3D", AppVer.GetAppVerInfo());
            Assert.Equal("31-78-63-4E-36-51-6F-51-30-76-67-3D", AppVer.GetInternalVerInfo());
        }
    }

    public class PerformanceMonitorTests
    {
        /// <summary>
        /// Codes 0 to 3 each have a message; code 4, outside that range, yields an empty string
        /// instead of throwing.
        /// </summary>
        [Theory]
        [InlineData(0, "ok")]
        [InlineData(1, "CPU使用率过高")]
        [InlineData(2, "GPU使用率过高")]
        [InlineData(3, "CPU和GPU使用率过高")]
        [InlineData(4, "")]
        public void GetMessageTellsEachCode(int code, string expected)
        {
            Assert.Equal(expected, PerformanceMonitor.GetInstance().GetMessage(code));
        }

        [Fact]
        public void GetInstanceReturnsTheSameMonitor()
        {
            Assert.Same(PerformanceMonitor.GetInstance(), PerformanceMonitor.GetInstance());
        }
    }
}

/*
 * Checks that each disposable plug-in type survives two Dispose calls without throwing and is then
 * collectable, with no live reference left holding it.
 */
using System;
using System.Runtime.CompilerServices;
using AudioUtilsPlugin;
using MediaProjectPlugin;
using Xunit;

namespace Tests
{
    public class DisposeTests
    {
        [Theory]
        [InlineData(typeof(AudioRecoder))]
        [InlineData(typeof(CCalcFileAudioDB))]
        [InlineData(typeof(MediaProjectFileUtility))]
        public void DisposedObjectIsCollected(Type type)
        {
            WeakReference reference = CreateAndDisposeTwice(type);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // A second collection reclaims objects whose finalizers ran after the first one.
            GC.Collect();
            Assert.False(reference.IsAlive);
        }

        /// <summary>
        /// NoInlining keeps the strong local in this frame, so after return only the weak reference
        /// points at the object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static WeakReference CreateAndDisposeTwice(Type type)
        {
            IDisposable disposable = (IDisposable)Activator.CreateInstance(type);
            disposable.Dispose();
            disposable.Dispose();
            return new WeakReference(disposable);
        }
    }
}

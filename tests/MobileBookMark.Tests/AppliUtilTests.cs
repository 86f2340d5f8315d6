/*
 * Checks that DuplicationCheckMutex leaves the mutex named after the assembly product held, so a
 * later attempt to take it fails.
 */
using System.Reflection;
using System.Threading;
using Xunit;

namespace MobileBookMark.Tests {
  public class AppliUtilTests {
    [Fact]
    public void MutexCheckKeepsHoldingTheMutex() {
      new AppliUtil().DuplicationCheckMutex();
      // あとから起動したコピーと同じく、本体の製品名のミューテックスを別のスレッドから取ろうとする
      string productName = typeof(AppliUtil).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
      bool taken = true;
      // A separate thread is needed because a mutex can be re-acquired by the thread that owns it,
      // so the test thread itself would succeed.
      Thread later = new Thread(() => {
        using (Mutex mutex = new Mutex(false, productName)) {
          // WaitOne(0) returns at once; false means another owner still holds the mutex.
          taken = mutex.WaitOne(0, false);
        }
      });
      later.Start();
      later.Join();
      Assert.False(taken);
    }
  }
}

/*
 * Entry point that calls AppliUtil's DuplicationCheck first, then runs Form_Main as the main
 * window until it closes.
 */
using System;
using System.Windows.Forms;

namespace MobileBookMark {
  static class Program {
    /// <summary>
    /// アプリケーションのメイン エントリ ポイントです。
    /// </summary>
    [STAThread]
    static void Main() {
      new AppliUtil().DuplicationCheck();
      Application.Run( new Form_Main() );
    }
  }
}

/*
 * Exercises Form_Main through its real controls, found by name with a recursive Controls.Find.
 * Each test shows the form so Load runs, then checks the caption, the help text switched by the
 * input radio buttons, drag-and-drop onto the file list, and the two clear buttons. Drag events
 * are raised by invoking Control's protected OnDragEnter and OnDragDrop by reflection, which
 * reaches the handlers the form subscribed.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MobileBookMark.Tests {
  public class FormMainTests {
    private static T Find<T>(Form form, string name) where T : Control {
      // Takes the first match; if no control has the name, indexing the empty array throws.
      return (T)form.Controls.Find(name, true)[0];
    }

    // リストボックスのドラッグイベントを、フォームが登録したハンドラまで届ける
    private static DragEventArgs Drag(ListBox listBox, string method, IDataObject data) {
      // Key state and coordinates are zero, Copy is the only allowed effect and Effect starts as
      // None, so a handler that leaves it alone reports a refusal.
      DragEventArgs e = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
      // OnDragEnter and OnDragDrop are protected, hence reflection; calling them raises the
      // DragEnter and DragDrop events.
      typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(listBox, new object[] { e });
      return e;
    }

    [Fact]
    public void LoadSetsTitleAndVbmHelp() {
      using (Form_Main form = new Form_Main()) {
        // Show raises Load, which sets the caption and the initial help text; a form that is only
        // constructed has not run it.
        form.Show();
        Assert.Equal("MobileBookMark", form.Text);
        Assert.StartsWith("VBMファイルは", Find<TextBox>(form, "textBox_aboutInput").Text);
      }
    }

    [Fact]
    public void EachInputButtonShowsItsOwnHelp() {
      using (Form_Main form = new Form_Main()) {
        form.Show();
        TextBox help = Find<TextBox>(form, "textBox_aboutInput");
        // Clicking each radio button in turn checks it; the help text follows the checked one,
        // ending back on VBM.
        Find<RadioButton>(form, "radioButton_input_ie").PerformClick();
        Assert.StartsWith("IE(インターネット・エクスプローラー)", help.Text);
        Find<RadioButton>(form, "radioButton_input_tab").PerformClick();
        Assert.StartsWith("ここで言うtab区切りテキスト", help.Text);
        Find<RadioButton>(form, "radioButton_input_vbm").PerformClick();
        Assert.StartsWith("VBMファイルは", help.Text);
      }
    }

    [Fact]
    public void DroppedFilesAreListedOnceAndOtherDropsRefused() {
      using (Form_Main form = new Form_Main()) {
        form.Show();
        ListBox list = Find<ListBox>(form, "listBox_file");
        DataObject files = new DataObject(DataFormats.FileDrop, new string[] { "a.vbm", "b.vbm" });
        Assert.Equal(DragDropEffects.Copy, Drag(list, "OnDragEnter", files).Effect);
        Drag(list, "OnDragDrop", files);
        // b.vbm is dropped twice but listed once, so a drop skips paths already listed and keeps
        // the earlier order.
        Drag(list, "OnDragDrop", new DataObject(DataFormats.FileDrop, new string[] { "b.vbm", "c.vbm" }));
        Assert.Equal(new object[] { "a.vbm", "b.vbm", "c.vbm" }, list.Items.Cast<object>().ToArray());
        // Plain text is not a file drop, so Effect stays None and the drop is refused.
        Assert.Equal(DragDropEffects.None, Drag(list, "OnDragEnter", new DataObject(DataFormats.Text, "a")).Effect);
      }
    }

    [Fact]
    public void ClearButtonsRemoveSelectedOrAllFiles() {
      using (Form_Main form = new Form_Main()) {
        form.Show();
        ListBox list = Find<ListBox>(form, "listBox_file");
        Drag(list, "OnDragDrop", new DataObject(DataFormats.FileDrop, new string[] { "a.vbm", "b.vbm", "c.vbm" }));
        // With only b.vbm selected, the selected-clear button removes just that item; the clear
        // button then empties the rest.
        list.SelectedItem = "b.vbm";
        Find<Button>(form, "button_selectedClear").PerformClick();
        Assert.Equal(new object[] { "a.vbm", "c.vbm" }, list.Items.Cast<object>().ToArray());
        Find<Button>(form, "button_clear").PerformClick();
        Assert.Empty(list.Items);
      }
    }
  }
}

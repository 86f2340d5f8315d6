/*
 * A fixed-size help dialog holding only a read-only multiline text box about VBM import; OK closes
 * it through DialogResult and AcceptButton.
 */
using System;
using System.Windows.Forms;

namespace MobileBookMark {
  public class FormVBM : System.Windows.Forms.Form {
    private System.Windows.Forms.TextBox textBox_aboutVBM;
    private System.Windows.Forms.Button button_ok;

    public FormVBM() {
      //
      // Windows フォーム デザイナサポートに必要です。
      //
      InitializeComponent();
    }

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。
    /// </summary>
    private void InitializeComponent() {
      this.textBox_aboutVBM = new System.Windows.Forms.TextBox();
      this.button_ok = new System.Windows.Forms.Button();
      this.SuspendLayout();
      //
      // textBox_aboutVBM
      //
      this.textBox_aboutVBM.Location = new System.Drawing.Point(12, 12);
      this.textBox_aboutVBM.Multiline = true;
      this.textBox_aboutVBM.Name = "textBox_aboutVBM";
      this.textBox_aboutVBM.ReadOnly = true;
      this.textBox_aboutVBM.Size = new System.Drawing.Size(320, 90);
      this.textBox_aboutVBM.TabIndex = 0;
      this.textBox_aboutVBM.Text = "このソフトで出力するVBMファイルは、P902i用の携帯ブックマークです。\r\nVBMファイルをminiSDカードの「PIM」フォルダ（携帯からエクスポートしたファイルが入るフォルダ）にコピーし、携帯で「インポート」してください。";
      //
      // button_ok
      //
      this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_ok.Location = new System.Drawing.Point(257, 110);
      this.button_ok.Name = "button_ok";
      this.button_ok.Size = new System.Drawing.Size(75, 23);
      this.button_ok.TabIndex = 1;
      this.button_ok.Text = "OK";
      this.button_ok.UseVisualStyleBackColor = true;
      //
      // FormVBM
      //
      this.AcceptButton = this.button_ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(344, 145);
      this.Controls.Add(this.textBox_aboutVBM);
      this.Controls.Add(this.button_ok);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormVBM";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "携帯ブックマーク(VBM for P902i)";
      this.ResumeLayout(false);
    }
  }
}

/*
 * A fixed-size dialog that, on Load, fills its two labels from AppliUtil's assembly title and
 * version; OK closes it through button_ok's DialogResult.
 */
using System;
using System.Windows.Forms;

namespace MobileBookMark {
  public class FormAbout : System.Windows.Forms.Form {
    private System.Windows.Forms.Label label_title;
    private System.Windows.Forms.Label label_version;
    private System.Windows.Forms.Button button_ok;

    public FormAbout() {
      //
      // Windows フォーム デザイナサポートに必要です。
      //
      InitializeComponent();
    }

    /// <summary>
    /// Subscribed to Load in InitializeComponent, so the labels get their text just before the
    /// dialog first shows.
    /// </summary>
    private void FormAbout_Load(object sender, System.EventArgs e) {
      AppliUtil util = new AppliUtil();
      label_title.Text = util.GetAssemblyTitle();
      label_version.Text = "バージョン " + util.GetAssemblyVersion();
    }

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。
    /// </summary>
    private void InitializeComponent() {
      this.label_title = new System.Windows.Forms.Label();
      this.label_version = new System.Windows.Forms.Label();
      this.button_ok = new System.Windows.Forms.Button();
      this.SuspendLayout();
      //
      // label_title
      //
      this.label_title.AutoSize = true;
      this.label_title.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label_title.Location = new System.Drawing.Point(12, 12);
      this.label_title.Name = "label_title";
      this.label_title.TabIndex = 0;
      //
      // label_version
      //
      this.label_version.AutoSize = true;
      this.label_version.Location = new System.Drawing.Point(12, 36);
      this.label_version.Name = "label_version";
      this.label_version.TabIndex = 1;
      //
      // button_ok
      //
      this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_ok.Location = new System.Drawing.Point(167, 64);
      this.button_ok.Name = "button_ok";
      this.button_ok.Size = new System.Drawing.Size(75, 23);
      this.button_ok.TabIndex = 2;
      this.button_ok.Text = "OK";
      this.button_ok.UseVisualStyleBackColor = true;
      //
      // FormAbout
      //
      this.AcceptButton = this.button_ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(254, 99);
      this.Controls.Add(this.label_title);
      this.Controls.Add(this.label_version);
      this.Controls.Add(this.button_ok);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormAbout";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "このソフトについて";
      this.Load += new System.EventHandler(this.FormAbout_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}

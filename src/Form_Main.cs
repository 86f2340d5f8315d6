using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace MobileBookMark {
  public class Form_Main : System.Windows.Forms.Form {
    /// <summary>
    /// 必要なデザイナ変数です。
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.ListBox listBox_file;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.RadioButton radioButton_input_ie;
    private System.Windows.Forms.RadioButton radioButton_input_tab;
    private System.Windows.Forms.Button button_clear;
    private System.Windows.Forms.Button button_convert;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Button button_selectedClear;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.RadioButton radioButton_output_vbm;
    private System.Windows.Forms.RadioButton radioButton_output_tab;
    private System.Windows.Forms.RadioButton radioButton_output_ie;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.RadioButton radioButton_input_vbm;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.TextBox textBox_aboutInput;
    private System.Windows.Forms.LinkLabel linkLabel1;
    private System.Windows.Forms.LinkLabel linkLabel_vbm;

    public Form_Main() {
      //
      // Windows フォーム デザイナサポートに必要です。
      //
      InitializeComponent();
    }

    private void addListFile(string[] files) {
      foreach ( string file in files ) {
        // The same path is never listed twice, so dropping a file again does not read it twice.
        if ( !listBox_file.Items.Contains( file ) ) {
          listBox_file.Items.Add( file );
        }
      }
    }

    private void listBox_file_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
      addListFile( (string[])e.Data.GetData( DataFormats.FileDrop ) );
    }

    private void listBox_file_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
      // Only file drops are accepted, so DragDrop always receives a file list.
      e.Effect = ( e.Data.GetData( DataFormats.FileDrop ) != null ) ? DragDropEffects.Copy : DragDropEffects.None;
    }

    private void button_clear_Click(object sender, System.EventArgs e) {
      listBox_file.Items.Clear();
    }

    private void button_selectedClear_Click(object sender, System.EventArgs e) {
      listBox_file.Items.Remove(listBox_file.SelectedItem);
    }

    private void button_convert_Click(object sender, System.EventArgs e) {
      if ( listBox_file.Items.Count == 0 ) {
        MessageBox.Show( "入力ファイルをD&Dして指定してください" );
        return;
      }
      _FILE_TEMPLATE fileIn;
      _FILE_TEMPLATE fileOut;
      
      // If neither of the other radio buttons is checked, the input is treated as tab-separated.
      // Output selection below follows the same rule.
      if ( radioButton_input_vbm.Checked ) {
        fileIn = new VBM();
      } else if ( radioButton_input_ie.Checked ) {
        fileIn = new IE();
      } else {
        fileIn = new TAB();
      }

      if ( radioButton_output_vbm.Checked ) {
        fileOut = new VBM();
      } else if (radioButton_output_ie.Checked) {
        fileOut = new IE();
      } else {
        fileOut = new TAB();
      }

      string text = "";
      //文字を取得
      foreach ( string p in listBox_file.Items ) {
        StreamReader reader = null;
        // Listed files that no longer exist are skipped without any message.
        if ( File.Exists( p ) ) {
          try {
            // Input is read as code page 932 (Shift_JIS), and the temp file is written with the
            // same code page, so characters outside it cannot survive the round trip.
            reader = new StreamReader( p, System.Text.Encoding.GetEncoding( 932 ) );
            //全部読む
            text += ( text == "" ? "" : "\n" ) + reader.ReadToEnd();
          } catch ( Exception ex ) {
            MessageBox.Show( ex.Message );
          } finally {
            if ( reader != null ) {
              reader.Close();
            }
          }
        }
      }
      // All readable files are joined into one text, with a line break between them so that one
      // file's last line does not run into the next. If none existed or all failed to read, the
      // text stays empty and only the read-failure message is shown.
      if ( text != null && text != "" ) {
        //文字の解析を行う
        string tempFile = Path.GetTempFileName();
        StreamWriter writer = null;
        fileIn.TEXT_SRC = text;
        fileIn.AnalyzeText();
        // The output side gets the input side's parsed array, not a copy, so records from any
        // input format feed any output format.
        fileOut.TEXT_ANALIZED = fileIn.TEXT_ANALIZED;
        string outText = fileOut.AnalyzedOutput();

        // AnalyzedOutput returns null when the input side found no records, and the conversion
        // then counts as failed.
        if ( outText != null ) {
        	try {
        		// The result goes to a temp file first, so it is already written before the save
        		// dialog opens. This is why the done message appears before the user picks a file
        		// name.
        		writer = new StreamWriter( tempFile, false,System.Text.Encoding.GetEncoding( 932 ) );
        		writer.Write( outText );
        		MessageBox.Show( "変換終了" );
        	} catch ( Exception ex ) {
        		MessageBox.Show( ex.Message );
        		//書き込めなかった結果は保存しない
        		outText = null;
        	} finally {
        		if ( writer != null ) {
        			writer.Close();
        		}
        	}

          //BMファイル形式で作成したファイルを、ユーザーに指定してもらい、書き出す
          SaveFileDialog save = new SaveFileDialog();
          save.Filter = fileOut.SAVE_FILTER;
          save.Title = "保存ファイル名を指定してください";
          if ( outText != null ) {
            save.ShowDialog();
          }

          // A cancelled or unopened dialog leaves FileName empty, so nothing is copied. The temp
          // file is deleted below either way.
          if ( save.FileName != "" ) {
            //指定されたファイルに書き込む
            File.Copy( tempFile, save.FileName, true );
            MessageBox.Show( "保存しました" );
          }
        } else {
          MessageBox.Show( "変換失敗" );
        }
        File.Delete( tempFile );
      } else {
        //読み取り失敗
        MessageBox.Show( "読み取り失敗" );
      }
    }

    private void Form_Main_Load(object sender, System.EventArgs e) {
      AppliUtil util = new AppliUtil();
      this.Text = util.GetAssemblyTitle();
      // This fills the help text to match the VBM input button, which the designer checks by
      // default.
      radioButton_input_vbm_Click(null, null);
    }

    private void radioButton_input_vbm_Click(object sender, System.EventArgs e) {
      textBox_aboutInput.Text = "VBMファイルは、携帯からブックマークをminiSDカードに「エクスポート」して入手してください。\r\nエクスポートしたら、miniSDカードの「PIM」フォルダなどに入っています。";
    }

    private void radioButton_input_ie_Click(object sender, System.EventArgs e) {
      textBox_aboutInput.Text = "IE(インターネット・エクスプローラー)のお気に入りは、メニュー「ファイル」→「インポートおよびエクスポート」でエクスポートして入手してください。\r\n「bookmark.htm」などのファイル名のhtmファイルです。";
    }

    private void radioButton_input_tab_Click(object sender, System.EventArgs e) {
      textBox_aboutInput.Text = "ここで言うtab区切りテキストは、このソフトで出力するtab区切りテキストのように、[タイトル][tab][URL][改行]の形式である必要があります。";
    }

    private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
      FormAbout fm = new FormAbout();
      fm.ShowDialog(this);
      fm.Dispose();
    }

    private void linkLabel_vbm_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
      FormVBM fm = new FormVBM();
      fm.ShowDialog(this);
      fm.Dispose();
    }

    /// <summary>
    /// 使用されているリソースに後処理を実行します。
    /// </summary>
    protected override void Dispose(bool disposing) {
      if ( disposing && components != null ) {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
      this.panel1 = new System.Windows.Forms.Panel();
      this.listBox_file = new System.Windows.Forms.ListBox();
      this.panel2 = new System.Windows.Forms.Panel();
      this.label1 = new System.Windows.Forms.Label();
      this.panel3 = new System.Windows.Forms.Panel();
      this.linkLabel1 = new System.Windows.Forms.LinkLabel();
      this.button_selectedClear = new System.Windows.Forms.Button();
      this.label4 = new System.Windows.Forms.Label();
      this.button_clear = new System.Windows.Forms.Button();
      this.button_convert = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.radioButton_input_ie = new System.Windows.Forms.RadioButton();
      this.radioButton_input_tab = new System.Windows.Forms.RadioButton();
      this.panel4 = new System.Windows.Forms.Panel();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.textBox_aboutInput = new System.Windows.Forms.TextBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.linkLabel_vbm = new System.Windows.Forms.LinkLabel();
      this.radioButton_output_vbm = new System.Windows.Forms.RadioButton();
      this.radioButton_output_tab = new System.Windows.Forms.RadioButton();
      this.radioButton_output_ie = new System.Windows.Forms.RadioButton();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.radioButton_input_vbm = new System.Windows.Forms.RadioButton();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.panel3.SuspendLayout();
      this.panel4.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      //
      // panel1
      //
      this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.panel1.Controls.Add(this.listBox_file);
      this.panel1.Location = new System.Drawing.Point(0, 176);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(644, 102);
      this.panel1.TabIndex = 0;
      //
      // listBox_file
      //
      this.listBox_file.AllowDrop = true;
      this.listBox_file.Dock = System.Windows.Forms.DockStyle.Fill;
      this.listBox_file.FormattingEnabled = true;
      this.listBox_file.ItemHeight = 12;
      this.listBox_file.Location = new System.Drawing.Point(0, 0);
      this.listBox_file.Name = "listBox_file";
      this.listBox_file.Size = new System.Drawing.Size(644, 100);
      this.listBox_file.TabIndex = 0;
      this.listBox_file.DragEnter += new System.Windows.Forms.DragEventHandler(this.listBox_file_DragEnter);
      this.listBox_file.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBox_file_DragDrop);
      //
      // panel2
      //
      this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.panel2.Controls.Add(this.label1);
      this.panel2.Location = new System.Drawing.Point(0, 141);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(644, 30);
      this.panel2.TabIndex = 1;
      //
      // label1
      //
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label1.Location = new System.Drawing.Point(10, 10);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(359, 12);
      this.label1.TabIndex = 0;
      this.label1.Text = "（２）入力ファイル（上記で選択した変換元ファイル）をD&&Dしてください";
      //
      // panel3
      //
      this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.panel3.Controls.Add(this.linkLabel1);
      this.panel3.Controls.Add(this.button_selectedClear);
      this.panel3.Controls.Add(this.label4);
      this.panel3.Controls.Add(this.button_clear);
      this.panel3.Controls.Add(this.button_convert);
      this.panel3.Location = new System.Drawing.Point(0, 278);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(644, 106);
      this.panel3.TabIndex = 2;
      //
      // linkLabel1
      //
      this.linkLabel1.AutoSize = true;
      this.linkLabel1.Location = new System.Drawing.Point(550, 84);
      this.linkLabel1.Name = "linkLabel1";
      this.linkLabel1.Size = new System.Drawing.Size(85, 12);
      this.linkLabel1.TabIndex = 13;
      this.linkLabel1.TabStop = true;
      this.linkLabel1.Text = "このソフトについて";
      this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
      //
      // button_selectedClear
      //
      this.button_selectedClear.Location = new System.Drawing.Point(491, 3);
      this.button_selectedClear.Name = "button_selectedClear";
      this.button_selectedClear.Size = new System.Drawing.Size(69, 23);
      this.button_selectedClear.TabIndex = 12;
      this.button_selectedClear.Text = "選択クリア";
      this.button_selectedClear.UseVisualStyleBackColor = true;
      this.button_selectedClear.Click += new System.EventHandler(this.button_selectedClear_Click);
      //
      // label4
      //
      this.label4.AutoSize = true;
      this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label4.Location = new System.Drawing.Point(12, 28);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(52, 12);
      this.label4.TabIndex = 11;
      this.label4.Text = "（3）実行";
      //
      // button_clear
      //
      this.button_clear.Location = new System.Drawing.Point(566, 2);
      this.button_clear.Name = "button_clear";
      this.button_clear.Size = new System.Drawing.Size(69, 23);
      this.button_clear.TabIndex = 10;
      this.button_clear.Text = "全てクリア";
      this.button_clear.UseVisualStyleBackColor = true;
      this.button_clear.Click += new System.EventHandler(this.button_clear_Click);
      //
      // button_convert
      //
      this.button_convert.Image = ((System.Drawing.Image)(resources.GetObject("button_convert.Image")));
      this.button_convert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.button_convert.Location = new System.Drawing.Point(12, 54);
      this.button_convert.Name = "button_convert";
      this.button_convert.Size = new System.Drawing.Size(99, 42);
      this.button_convert.TabIndex = 9;
      this.button_convert.Text = "\u3000変\u3000換\u3000";
      this.button_convert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.button_convert.UseVisualStyleBackColor = true;
      this.button_convert.Click += new System.EventHandler(this.button_convert_Click);
      //
      // label2
      //
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label2.Location = new System.Drawing.Point(12, 8);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(150, 12);
      this.label2.TabIndex = 5;
      this.label2.Text = "（１）入力/出力形式の選択";
      //
      // radioButton_input_ie
      //
      this.radioButton_input_ie.AutoSize = true;
      this.radioButton_input_ie.Location = new System.Drawing.Point(9, 44);
      this.radioButton_input_ie.Name = "radioButton_input_ie";
      this.radioButton_input_ie.Size = new System.Drawing.Size(122, 16);
      this.radioButton_input_ie.TabIndex = 4;
      this.radioButton_input_ie.Text = "IEブックマーク(HTML)";
      this.radioButton_input_ie.UseVisualStyleBackColor = true;
      this.radioButton_input_ie.Click += new System.EventHandler(this.radioButton_input_ie_Click);
      //
      // radioButton_input_tab
      //
      this.radioButton_input_tab.AutoSize = true;
      this.radioButton_input_tab.Location = new System.Drawing.Point(9, 66);
      this.radioButton_input_tab.Name = "radioButton_input_tab";
      this.radioButton_input_tab.Size = new System.Drawing.Size(108, 16);
      this.radioButton_input_tab.TabIndex = 3;
      this.radioButton_input_tab.Text = "タブ区切りテキスト";
      this.radioButton_input_tab.UseVisualStyleBackColor = true;
      this.radioButton_input_tab.Click += new System.EventHandler(this.radioButton_input_tab_Click);
      //
      // panel4
      //
      this.panel4.Controls.Add(this.groupBox3);
      this.panel4.Controls.Add(this.groupBox2);
      this.panel4.Controls.Add(this.groupBox1);
      this.panel4.Controls.Add(this.label2);
      this.panel4.Location = new System.Drawing.Point(0, 1);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(644, 140);
      this.panel4.TabIndex = 3;
      //
      // groupBox3
      //
      this.groupBox3.Controls.Add(this.textBox_aboutInput);
      this.groupBox3.Location = new System.Drawing.Point(434, 34);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(200, 93);
      this.groupBox3.TabIndex = 7;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = " ( 入力ファイル形式について ) ";
      //
      // textBox_aboutInput
      //
      this.textBox_aboutInput.AcceptsReturn = true;
      this.textBox_aboutInput.AcceptsTab = true;
      this.textBox_aboutInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.textBox_aboutInput.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textBox_aboutInput.Location = new System.Drawing.Point(3, 15);
      this.textBox_aboutInput.Multiline = true;
      this.textBox_aboutInput.Name = "textBox_aboutInput";
      this.textBox_aboutInput.ReadOnly = true;
      this.textBox_aboutInput.Size = new System.Drawing.Size(194, 75);
      this.textBox_aboutInput.TabIndex = 6;
      //
      // groupBox2
      //
      this.groupBox2.Controls.Add(this.linkLabel_vbm);
      this.groupBox2.Controls.Add(this.radioButton_output_vbm);
      this.groupBox2.Controls.Add(this.radioButton_output_tab);
      this.groupBox2.Controls.Add(this.radioButton_output_ie);
      this.groupBox2.Location = new System.Drawing.Point(210, 34);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(196, 93);
      this.groupBox2.TabIndex = 1;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "出力ファイル形式";
      //
      // linkLabel_vbm
      //
      this.linkLabel_vbm.AutoSize = true;
      this.linkLabel_vbm.Location = new System.Drawing.Point(24, 23);
      this.linkLabel_vbm.Name = "linkLabel_vbm";
      this.linkLabel_vbm.Size = new System.Drawing.Size(163, 12);
      this.linkLabel_vbm.TabIndex = 6;
      this.linkLabel_vbm.TabStop = true;
      this.linkLabel_vbm.Text = "携帯ブックマーク(VBM for P902i)";
      this.linkLabel_vbm.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_vbm_LinkClicked);
      //
      // radioButton_output_vbm
      //
      this.radioButton_output_vbm.AutoSize = true;
      this.radioButton_output_vbm.Location = new System.Drawing.Point(9, 22);
      this.radioButton_output_vbm.Name = "radioButton_output_vbm";
      this.radioButton_output_vbm.Size = new System.Drawing.Size(14, 13);
      this.radioButton_output_vbm.TabIndex = 5;
      this.radioButton_output_vbm.UseVisualStyleBackColor = true;
      //
      // radioButton_output_tab
      //
      this.radioButton_output_tab.AutoSize = true;
      this.radioButton_output_tab.Checked = true;
      this.radioButton_output_tab.Location = new System.Drawing.Point(9, 66);
      this.radioButton_output_tab.Name = "radioButton_output_tab";
      this.radioButton_output_tab.Size = new System.Drawing.Size(108, 16);
      this.radioButton_output_tab.TabIndex = 3;
      this.radioButton_output_tab.TabStop = true;
      this.radioButton_output_tab.Text = "タブ区切りテキスト";
      this.radioButton_output_tab.UseVisualStyleBackColor = true;
      //
      // radioButton_output_ie
      //
      this.radioButton_output_ie.AutoSize = true;
      this.radioButton_output_ie.Location = new System.Drawing.Point(9, 44);
      this.radioButton_output_ie.Name = "radioButton_output_ie";
      this.radioButton_output_ie.Size = new System.Drawing.Size(122, 16);
      this.radioButton_output_ie.TabIndex = 4;
      this.radioButton_output_ie.Text = "IEブックマーク(HTML)";
      this.radioButton_output_ie.UseVisualStyleBackColor = true;
      //
      // groupBox1
      //
      this.groupBox1.Controls.Add(this.radioButton_input_vbm);
      this.groupBox1.Controls.Add(this.radioButton_input_tab);
      this.groupBox1.Controls.Add(this.radioButton_input_ie);
      this.groupBox1.Location = new System.Drawing.Point(12, 34);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(168, 93);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "入力ファイル形式";
      //
      // radioButton_input_vbm
      //
      this.radioButton_input_vbm.AutoSize = true;
      this.radioButton_input_vbm.Checked = true;
      this.radioButton_input_vbm.Location = new System.Drawing.Point(9, 22);
      this.radioButton_input_vbm.Name = "radioButton_input_vbm";
      this.radioButton_input_vbm.Size = new System.Drawing.Size(131, 16);
      this.radioButton_input_vbm.TabIndex = 5;
      this.radioButton_input_vbm.TabStop = true;
      this.radioButton_input_vbm.Text = "携帯ブックマーク(VBM)";
      this.radioButton_input_vbm.UseVisualStyleBackColor = true;
      this.radioButton_input_vbm.Click += new System.EventHandler(this.radioButton_input_vbm_Click);
      //
      // Form_Main
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(644, 384);
      this.Controls.Add(this.panel4);
      this.Controls.Add(this.panel3);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.panel1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.Name = "Form_Main";
      this.Text = "Form1";
      this.Load += new System.EventHandler(this.Form_Main_Load);
      this.panel1.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.panel3.ResumeLayout(false);
      this.panel3.PerformLayout();
      this.panel4.ResumeLayout(false);
      this.panel4.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
    }
	}
}

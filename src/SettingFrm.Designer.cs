namespace ClashZ
{
    using System;
    using Microsoft.VisualBasic;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class SettingFrm : System.Windows.Forms.Form
    {
        public SettingFrm()
        {
            Load += SettingFrm_Load;
            InitializeComponent();
        }

        //フォームがコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Windows フォーム デザイナで必要です。
        private System.ComponentModel.IContainer components;

        //メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
        //Windows フォーム デザイナを使用して変更できます。  
        //コード エディタは使用しないでください。

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CheckBox1 = new CheckBox();
            this.Label1 = new Label();
            this.TextBox1 = new TextBox();
            this.RadioButton1 = new RadioButton();
            this.RadioButton2 = new RadioButton();
            this.Label2 = new Label();
            this.TextBox2 = new TextBox();
            this.Button3 = new Button();
            this.Button1 = new Button();
            this.Button2 = new Button();
            this.FolderBrowserDialog1 = new FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // CheckBox1
            // 
            this.CheckBox1.AutoSize = true;
            this.CheckBox1.Location = new System.Drawing.Point(12, 12);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.TabIndex = 0;
            this.CheckBox1.Text = "パスワードを使用する";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(30, 40);
            this.Label1.Name = "Label1";
            this.Label1.Text = "パスワード";
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(120, 37);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.PasswordChar = '*';
            this.TextBox1.Size = new System.Drawing.Size(200, 19);
            this.TextBox1.TabIndex = 1;
            // 
            // RadioButton1
            // 
            this.RadioButton1.AutoSize = true;
            this.RadioButton1.Location = new System.Drawing.Point(12, 72);
            this.RadioButton1.Name = "RadioButton1";
            this.RadioButton1.TabIndex = 2;
            this.RadioButton1.Text = "上書きモード";
            // 
            // RadioButton2
            // 
            this.RadioButton2.AutoSize = true;
            this.RadioButton2.Location = new System.Drawing.Point(12, 96);
            this.RadioButton2.Name = "RadioButton2";
            this.RadioButton2.TabIndex = 3;
            this.RadioButton2.Text = "コピーモード";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(30, 124);
            this.Label2.Name = "Label2";
            this.Label2.Text = "保存先フォルダ";
            // 
            // TextBox2
            // 
            this.TextBox2.Location = new System.Drawing.Point(120, 121);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(200, 19);
            this.TextBox2.TabIndex = 4;
            // 
            // Button3
            // 
            this.Button3.Location = new System.Drawing.Point(326, 119);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(60, 23);
            this.Button3.TabIndex = 5;
            this.Button3.Text = "参照";
            this.Button3.UseVisualStyleBackColor = true;
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(220, 160);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(80, 28);
            this.Button1.TabIndex = 6;
            this.Button1.Text = "OK";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(306, 160);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(80, 28);
            this.Button2.TabIndex = 7;
            this.Button2.Text = "キャンセル";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // SettingFrm
            // 
            this.AcceptButton = this.Button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Button2;
            this.ClientSize = new System.Drawing.Size(398, 200);
            this.Controls.Add(this.CheckBox1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.RadioButton1);
            this.Controls.Add(this.RadioButton2);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private CheckBox _CheckBox1;

        internal virtual CheckBox CheckBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _CheckBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _CheckBox1 = value;
            }
        }

        private Label _Label1;

        internal virtual Label Label1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _Label1 = value;
            }
        }

        private TextBox _TextBox1;

        internal virtual TextBox TextBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _TextBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _TextBox1 = value;
            }
        }

        private RadioButton _RadioButton1;

        internal virtual RadioButton RadioButton1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _RadioButton1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _RadioButton1 = value;
            }
        }

        private RadioButton _RadioButton2;

        internal virtual RadioButton RadioButton2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _RadioButton2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _RadioButton2 = value;
            }
        }

        private Label _Label2;

        internal virtual Label Label2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _Label2 = value;
            }
        }

        private TextBox _TextBox2;

        internal virtual TextBox TextBox2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _TextBox2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _TextBox2 = value;
            }
        }

        private Button _Button3;

        internal virtual Button Button3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Button3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                if (_Button3 != null)
                {
                    _Button3.Click -= Button3_Click;
                }

                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += Button3_Click;
                }
            }
        }

        private Button _Button1;

        internal virtual Button Button1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Button1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        private Button _Button2;

        internal virtual Button Button2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Button2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                if (_Button2 != null)
                {
                    _Button2.Click -= Button2_Click;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += Button2_Click;
                }
            }
        }

        private FolderBrowserDialog _FolderBrowserDialog1;

        internal virtual FolderBrowserDialog FolderBrowserDialog1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _FolderBrowserDialog1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _FolderBrowserDialog1 = value;
            }
        }

        #region "Code"

        private void SettingFrm_Load(object sender, EventArgs e)
        {
            CheckBox1.Checked = Strings.StrComp(SubRu.Setting[0], "1", CompareMethod.Binary) == 0;
            TextBox1.Text = SubRu.Setting[1];
            RadioButton2.Checked = Strings.StrComp(SubRu.Setting[2], "1", CompareMethod.Binary) == 0;
            RadioButton1.Checked = !RadioButton2.Checked;
            TextBox2.Text = SubRu.Setting[3];
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            SubRu.Setting = new string[] { CheckBox1.Checked ? "1" : "0", TextBox1.Text, RadioButton2.Checked ? "1" : "0", TextBox2.Text };
            SubRu.SaveSetting();
            Close();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            var withBlock = FolderBrowserDialog1;
            withBlock.SelectedPath = TextBox2.Text;
            if (withBlock.ShowDialog() == DialogResult.OK)
            {
                TextBox2.Text = withBlock.SelectedPath;
            }
        }
        #endregion
    }
}

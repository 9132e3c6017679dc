namespace ClashZ
{
    using System;
    using Microsoft.VisualBasic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using static System.Math;
    using System.Windows.Forms;

    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Main : System.Windows.Forms.Form
    {
        public Main()
        {
            Resize += Form1_Resize;
            FormClosing += Form1_FormClosing;
            Load += Form1_Load;
            Ck = new Stopwatch();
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
            var resources = new ComponentResourceManager(typeof(Main));
            this.ListView1 = new ListView();
            this.ContextMenuStrip1 = new ContextMenuStrip(this.components);
            this.ToolStripMenuItem2 = new ToolStripMenuItem();
            this.ToolStripSeparator1 = new ToolStripSeparator();
            this.ToolStripMenuItem1 = new ToolStripMenuItem();
            this.ToolStripMenuItem3 = new ToolStripMenuItem();
            this.ToolStripSeparator2 = new ToolStripSeparator();
            this.ToolStripMenuItem4 = new ToolStripMenuItem();
            this.すべてのアイテムToolStripMenuItem = new ToolStripMenuItem();
            this.選択したアイテムToolStripMenuItem = new ToolStripMenuItem();
            this.正常終了以外ToolStripMenuItem = new ToolStripMenuItem();
            this.ToolStripSeparator3 = new ToolStripSeparator();
            this.読み取り専用属性を外すToolStripMenuItem = new ToolStripMenuItem();
            this.ToolStripSeparator4 = new ToolStripSeparator();
            this.ToolStripMenuItem5 = new ToolStripMenuItem();
            this.Button1 = new Button();
            this.Timer1 = new Timer(this.components);
            this.StatusStrip1 = new StatusStrip();
            this.ToolStripStatusLabel1 = new ToolStripStatusLabel();
            this.ToolStripStatusLabel2 = new ToolStripStatusLabel();
            this.ToolStripStatusLabel3 = new ToolStripStatusLabel();
            this.ToolStripProgressBar1 = new ToolStripProgressBar();
            this.ContextMenuStrip1.SuspendLayout();
            this.StatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListView1
            // 
            this.ListView1.AllowDrop = true;
            this.ListView1.ContextMenuStrip = this.ContextMenuStrip1;
            this.ListView1.Location = new System.Drawing.Point(12, 12);
            this.ListView1.Name = "ListView1";
            this.ListView1.Size = new System.Drawing.Size(678, 218);
            this.ListView1.TabIndex = 0;
            this.ListView1.UseCompatibleStateImageBehavior = false;
            // 
            // ContextMenuStrip1
            // 
            this.ContextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.ToolStripMenuItem2,
            this.ToolStripSeparator1,
            this.ToolStripMenuItem1,
            this.ToolStripMenuItem3,
            this.ToolStripSeparator2,
            this.ToolStripMenuItem4,
            this.ToolStripSeparator3,
            this.読み取り専用属性を外すToolStripMenuItem,
            this.ToolStripSeparator4,
            this.ToolStripMenuItem5});
            this.ContextMenuStrip1.Name = "ContextMenuStrip1";
            this.ContextMenuStrip1.Size = new System.Drawing.Size(242, 182);
            // 
            // ToolStripMenuItem2
            // 
            this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
            this.ToolStripMenuItem2.Size = new System.Drawing.Size(241, 22);
            this.ToolStripMenuItem2.Text = "選択したアイテムを未処理にする";
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(238, 6);
            // 
            // ToolStripMenuItem1
            // 
            this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            this.ToolStripMenuItem1.Size = new System.Drawing.Size(241, 22);
            this.ToolStripMenuItem1.Text = "関連付けられたアプリケーションで開く";
            // 
            // ToolStripMenuItem3
            // 
            this.ToolStripMenuItem3.Name = "ToolStripMenuItem3";
            this.ToolStripMenuItem3.Size = new System.Drawing.Size(241, 22);
            this.ToolStripMenuItem3.Text = "保存先のフォルダへ移動";
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(238, 6);
            // 
            // ToolStripMenuItem4
            // 
            this.ToolStripMenuItem4.DropDownItems.AddRange(new ToolStripItem[] {
            this.すべてのアイテムToolStripMenuItem,
            this.選択したアイテムToolStripMenuItem,
            this.正常終了以外ToolStripMenuItem});
            this.ToolStripMenuItem4.Name = "ToolStripMenuItem4";
            this.ToolStripMenuItem4.Size = new System.Drawing.Size(241, 22);
            this.ToolStripMenuItem4.Text = "リストの削除";
            // 
            // すべてのアイテムToolStripMenuItem
            // 
            this.すべてのアイテムToolStripMenuItem.Name = "すべてのアイテムToolStripMenuItem";
            this.すべてのアイテムToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.すべてのアイテムToolStripMenuItem.Text = "すべてのアイテム";
            // 
            // 選択したアイテムToolStripMenuItem
            // 
            this.選択したアイテムToolStripMenuItem.Name = "選択したアイテムToolStripMenuItem";
            this.選択したアイテムToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.選択したアイテムToolStripMenuItem.Text = "選択したアイテム";
            // 
            // 正常終了以外ToolStripMenuItem
            // 
            this.正常終了以外ToolStripMenuItem.Name = "正常終了以外ToolStripMenuItem";
            this.正常終了以外ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.正常終了以外ToolStripMenuItem.Text = "正常終了以外";
            // 
            // ToolStripSeparator3
            // 
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new System.Drawing.Size(238, 6);
            // 
            // 読み取り専用属性を外すToolStripMenuItem
            // 
            this.読み取り専用属性を外すToolStripMenuItem.Name = "読み取り専用属性を外すToolStripMenuItem";
            this.読み取り専用属性を外すToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
            this.読み取り専用属性を外すToolStripMenuItem.Text = "読み取り専用属性を外す";
            // 
            // ToolStripSeparator4
            // 
            this.ToolStripSeparator4.Name = "ToolStripSeparator4";
            this.ToolStripSeparator4.Size = new System.Drawing.Size(238, 6);
            // 
            // ToolStripMenuItem5
            // 
            this.ToolStripMenuItem5.Name = "ToolStripMenuItem5";
            this.ToolStripMenuItem5.Size = new System.Drawing.Size(241, 22);
            this.ToolStripMenuItem5.Text = "設定の変更";
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(12, 236);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(133, 28);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "Button1";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // StatusStrip1
            // 
            this.StatusStrip1.Items.AddRange(new ToolStripItem[] {
            this.ToolStripStatusLabel1,
            this.ToolStripStatusLabel2,
            this.ToolStripStatusLabel3,
            this.ToolStripProgressBar1});
            this.StatusStrip1.Location = new System.Drawing.Point(0, 277);
            this.StatusStrip1.Name = "StatusStrip1";
            this.StatusStrip1.Size = new System.Drawing.Size(711, 22);
            this.StatusStrip1.TabIndex = 3;
            this.StatusStrip1.Text = "StatusStrip1";
            // 
            // ToolStripStatusLabel1
            // 
            this.ToolStripStatusLabel1.AutoToolTip = true;
            this.ToolStripStatusLabel1.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.ToolStripStatusLabel1.BorderStyle = Border3DStyle.SunkenOuter;
            this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
            this.ToolStripStatusLabel1.Size = new System.Drawing.Size(4, 17);
            // 
            // ToolStripStatusLabel2
            // 
            this.ToolStripStatusLabel2.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.ToolStripStatusLabel2.BorderStyle = Border3DStyle.SunkenOuter;
            this.ToolStripStatusLabel2.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.ToolStripStatusLabel2.Name = "ToolStripStatusLabel2";
            this.ToolStripStatusLabel2.Size = new System.Drawing.Size(4, 17);
            // 
            // ToolStripStatusLabel3
            // 
            this.ToolStripStatusLabel3.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.ToolStripStatusLabel3.BorderStyle = Border3DStyle.SunkenOuter;
            this.ToolStripStatusLabel3.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.ToolStripStatusLabel3.Name = "ToolStripStatusLabel3";
            this.ToolStripStatusLabel3.Size = new System.Drawing.Size(4, 17);
            // 
            // ToolStripProgressBar1
            // 
            this.ToolStripProgressBar1.Name = "ToolStripProgressBar1";
            this.ToolStripProgressBar1.Size = new System.Drawing.Size(200, 16);
            this.ToolStripProgressBar1.Step = 100;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 299);
            this.Controls.Add(this.StatusStrip1);
            this.Controls.Add(this.ListView1);
            this.Controls.Add(this.Button1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Main";
            this.Text = "Main";
            this.ContextMenuStrip1.ResumeLayout(false);
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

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

        private ListView _ListView1;

        internal virtual ListView ListView1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ListView1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                if (_ListView1 != null)
                {
                    _ListView1.DragDrop -= ListView1_DragDrop;
                    _ListView1.DragEnter -= ListView1_DragEnter;
                }

                _ListView1 = value;
                if (_ListView1 != null)
                {
                    _ListView1.DragDrop += ListView1_DragDrop;
                    _ListView1.DragEnter += ListView1_DragEnter;
                }
            }
        }

        private Timer _Timer1;

        internal virtual Timer Timer1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Timer1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= Timer1_Tick;
                }

                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += Timer1_Tick;
                }
            }
        }
        private ContextMenuStrip _ContextMenuStrip1;

        internal virtual ContextMenuStrip ContextMenuStrip1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ContextMenuStrip1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _ContextMenuStrip1 = value;
            }
        }
        private ToolStripMenuItem _ToolStripMenuItem2;

        internal virtual ToolStripMenuItem ToolStripMenuItem2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ToolStripMenuItem2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                if (_ToolStripMenuItem2 != null)
                {
                    _ToolStripMenuItem2.Click -= ToolStripMenuItem2_Click;
                }

                _ToolStripMenuItem2 = value;
                if (_ToolStripMenuItem2 != null)
                {
                    _ToolStripMenuItem2.Click += ToolStripMenuItem2_Click;
                }
            }
        }

        private ToolStripSeparator _ToolStripSeparator1;

        internal virtual ToolStripSeparator ToolStripSeparator1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ToolStripSeparator1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _ToolStripSeparator1 = value;
            }
        }
        private ToolStripMenuItem _ToolStripMenuItem1;

        internal virtual ToolStripMenuItem ToolStripMenuItem1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ToolStripMenuItem1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                if (_ToolStripMenuItem1 != null)
                {
                    _ToolStripMenuItem1.Click -= ToolStripMenuItem1_Click;
                }

                _ToolStripMenuItem1 = value;
                if (_ToolStripMenuItem1 != null)
                {
                    _ToolStripMenuItem1.Click += ToolStripMenuItem1_Click;
                }
            }
        }
        private ToolStripMenuItem _ToolStripMenuItem3;

        internal virtual ToolStripMenuItem ToolStripMenuItem3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ToolStripMenuItem3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                if (_ToolStripMenuItem3 != null)
                {
                    _ToolStripMenuItem3.Click -= 未処理にするToolStripMenuItem_Click;
                }

                _ToolStripMenuItem3 = value;
                if (_ToolStripMenuItem3 != null)
                {
                    _ToolStripMenuItem3.Click += 未処理にするToolStripMenuItem_Click;
                }
            }
        }

        private ToolStripSeparator _ToolStripSeparator2;

        internal virtual ToolStripSeparator ToolStripSeparator2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ToolStripSeparator2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _ToolStripSeparator2 = value;
            }
        }

        private ToolStripMenuItem _ToolStripMenuItem4;

        internal virtual ToolStripMenuItem ToolStripMenuItem4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ToolStripMenuItem4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _ToolStripMenuItem4 = value;
            }
        }

        private ToolStripMenuItem _すべてのアイテムToolStripMenuItem;

        internal virtual ToolStripMenuItem すべてのアイテムToolStripMenuItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _すべてのアイテムToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                if (_すべてのアイテムToolStripMenuItem != null)
                {
                    _すべてのアイテムToolStripMenuItem.Click -= すべてのアイテムToolStripMenuItem_Click;
                }

                _すべてのアイテムToolStripMenuItem = value;
                if (_すべてのアイテムToolStripMenuItem != null)
                {
                    _すべてのアイテムToolStripMenuItem.Click += すべてのアイテムToolStripMenuItem_Click;
                }
            }
        }
        private ToolStripMenuItem _選択したアイテムToolStripMenuItem;

        internal virtual ToolStripMenuItem 選択したアイテムToolStripMenuItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _選択したアイテムToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                if (_選択したアイテムToolStripMenuItem != null)
                {
                    _選択したアイテムToolStripMenuItem.Click -= 選択したアイテムToolStripMenuItem_Click;
                }

                _選択したアイテムToolStripMenuItem = value;
                if (_選択したアイテムToolStripMenuItem != null)
                {
                    _選択したアイテムToolStripMenuItem.Click += 選択したアイテムToolStripMenuItem_Click;
                }
            }
        }
        private ToolStripMenuItem _正常終了以外ToolStripMenuItem;

        internal virtual ToolStripMenuItem 正常終了以外ToolStripMenuItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _正常終了以外ToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                if (_正常終了以外ToolStripMenuItem != null)
                {
                    _正常終了以外ToolStripMenuItem.Click -= 正常終了以外ToolStripMenuItem_Click;
                }

                _正常終了以外ToolStripMenuItem = value;
                if (_正常終了以外ToolStripMenuItem != null)
                {
                    _正常終了以外ToolStripMenuItem.Click += 正常終了以外ToolStripMenuItem_Click;
                }
            }
        }

        private ToolStripSeparator _ToolStripSeparator3;

        internal virtual ToolStripSeparator ToolStripSeparator3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ToolStripSeparator3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _ToolStripSeparator3 = value;
            }
        }

        private ToolStripMenuItem _読み取り専用属性を外すToolStripMenuItem;

        internal virtual ToolStripMenuItem 読み取り専用属性を外すToolStripMenuItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _読み取り専用属性を外すToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                if (_読み取り専用属性を外すToolStripMenuItem != null)
                {
                    _読み取り専用属性を外すToolStripMenuItem.Click -= 読み取り専用属性を外すToolStripMenuItem_Click;
                }

                _読み取り専用属性を外すToolStripMenuItem = value;
                if (_読み取り専用属性を外すToolStripMenuItem != null)
                {
                    _読み取り専用属性を外すToolStripMenuItem.Click += 読み取り専用属性を外すToolStripMenuItem_Click;
                }
            }
        }
        private StatusStrip _StatusStrip1;

        internal virtual StatusStrip StatusStrip1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _StatusStrip1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _StatusStrip1 = value;
            }
        }

        private ToolStripStatusLabel _ToolStripStatusLabel1;

        internal virtual ToolStripStatusLabel ToolStripStatusLabel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ToolStripStatusLabel1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _ToolStripStatusLabel1 = value;
            }
        }
        private ToolStripProgressBar _ToolStripProgressBar1;

        internal virtual ToolStripProgressBar ToolStripProgressBar1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ToolStripProgressBar1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _ToolStripProgressBar1 = value;
            }
        }

        private ToolStripSeparator _ToolStripSeparator4;

        internal virtual ToolStripSeparator ToolStripSeparator4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ToolStripSeparator4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _ToolStripSeparator4 = value;
            }
        }
        private ToolStripMenuItem _ToolStripMenuItem5;

        internal virtual ToolStripMenuItem ToolStripMenuItem5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ToolStripMenuItem5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                if (_ToolStripMenuItem5 != null)
                {
                    _ToolStripMenuItem5.Click -= ToolStripMenuItem5_Click;
                }

                _ToolStripMenuItem5 = value;
                if (_ToolStripMenuItem5 != null)
                {
                    _ToolStripMenuItem5.Click += ToolStripMenuItem5_Click;
                }
            }
        }
        private ToolStripStatusLabel _ToolStripStatusLabel2;

        internal virtual ToolStripStatusLabel ToolStripStatusLabel2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ToolStripStatusLabel2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _ToolStripStatusLabel2 = value;
            }
        }

        private ToolStripStatusLabel _ToolStripStatusLabel3;

        internal virtual ToolStripStatusLabel ToolStripStatusLabel3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ToolStripStatusLabel3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _ToolStripStatusLabel3 = value;
            }
        }
        #region "Code"

        private bool Endding = false;

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Strings.StrComp(Button1.Text, "処理開始", CompareMethod.Binary) != 0)
            {
                Button1.Text = "中断処理中";
                Endding = true;
                e.Cancel = true;
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                Text = "ClashLock零式 Ver 3.0.0";
                MinimumSize = new Size(600, 200);

                if (SubRu.Setting[0] == "0")
                {
                    {
                        var withBlock = ToolStripStatusLabel1;
                        withBlock.Text = "パスワードなし";
                        withBlock.ToolTipText = "";
                        withBlock.ForeColor = Color.Orange;
                    }
                }
                else
                {
                    {
                        var withBlock1 = ToolStripStatusLabel1;
                        withBlock1.Text = "パスワードあり";
                        withBlock1.ToolTipText = SubRu.Setting[3];
                        withBlock1.ForeColor = Color.Blue;
                    }
                }

                if (SubRu.Setting[2] == "0")
                {
                    {
                        var withBlock2 = ToolStripStatusLabel2;
                        withBlock2.Text = "上書きモード";
                        withBlock2.ToolTipText = "";
                        withBlock2.ForeColor = Color.Red;
                    }
                }
                else
                {
                    {
                        var withBlock3 = ToolStripStatusLabel2;
                        withBlock3.Text = "コピーモード";
                        withBlock3.ToolTipText = SubRu.Setting[3];
                        withBlock3.ForeColor = Color.Green;
                    }
                }
                {
                    var withBlock4 = ToolStripStatusLabel3;
                    withBlock4.Text = "処理待機中";
                    withBlock4.ForeColor = Color.Black;
                }

                FirstView();

                if (SubRu.SxData.Length != 0)
                {
                    RpStart();
                    DrowData();
                }
                else
                {
                    Button1.Text = "処理開始";
                }
            }
            catch (Exception ex)
            {
            }
        }

        public void FirstView()
        {
            try
            {
                {
                    var withBlock = ListView1;
                    withBlock.Clear();
                    withBlock.View = View.Details;
                    withBlock.FullRowSelect = true;
                    withBlock.GridLines = true;

                    withBlock.Columns.Add("パス", 100, HorizontalAlignment.Left);
                    withBlock.Columns.Add("ファイル名", 100, HorizontalAlignment.Left);
                    withBlock.Columns.Add("拡張子", 100, HorizontalAlignment.Left);
                    withBlock.Columns.Add("変換前の拡張子", 100, HorizontalAlignment.Left);
                    withBlock.Columns.Add("状態", 100, HorizontalAlignment.Left);
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void ReView()
        {
            {
                var withBlock = ListView1;
                int ix;
                var loopTo = withBlock.Columns.Count - 1;
                for (ix = 1; ix <= loopTo; ix++)
                    withBlock.Columns[ix].Width = -2;
            }
        }

        private void ListView1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void ListView1_DragDrop(object sender, DragEventArgs e)
        {
            SubRu.SxData = (string[])e.Data.GetData(DataFormats.FileDrop);
            RpStart();
            DrowData();
        }

        public void RpStart()
        {
            bool boEr = false;
            if (SubRu.Setting[0] != "0" & SubRu.Setting[1] == "")
            {
                SubRu.ErrMsg("パスワードが不正です。");
                boEr = true;
            }
            if (SubRu.Setting[2] == "1" & !Directory.Exists(SubRu.Setting[3]))
            {
                SubRu.ErrMsg("保存先フォルダが存在しません。");
                boEr = true;
            }
            if (boEr)
            {
                var st = new SettingFrm();
                st.ShowDialog();
            }

            Ck.Reset();
            Ck.Start();

            WindowState = FormWindowState.Minimized;

            SubRu.ReadRndData();
        }

        private Stopwatch Ck;

        public void DrowData()
        {
            bool SubFolder = false;
            string[] FilList;
            string wrk;
            bool Abo = false;
            string w;

            foreach (var wrk0 in SubRu.SxData)
            {
                wrk = wrk0;
                if (Directory.Exists(wrk))
                {
                    if (Directory.GetDirectories(wrk).Length != 0 & !SubFolder)
                    {
                        Abo = Interaction.MsgBox("アイテム中にサブフォルダが含まれています\nサブフォルダも処理しますか？", MsgBoxStyle.YesNo | MsgBoxStyle.Information, "サブフォルダの処理") == MsgBoxResult.Yes;
                        SubFolder = true;
                    }
                }
            }

            Ck.Reset();
            Ck.Start();
            FirstView();

            Button1.Text = "中断";
            Button1.Enabled = true;

            {
                var withBlock = ListView1;
                foreach (var wrk0 in SubRu.SxData)
                {
                    wrk = wrk0;
                    if (Directory.Exists(wrk))
                    {
                        if (Abo)
                        {
                            FilList = Directory.GetFiles(wrk, "*.*", SearchOption.AllDirectories);
                        }
                        else
                        {
                            FilList = Directory.GetFiles(wrk, "*.*", SearchOption.TopDirectoryOnly);
                        }
                        foreach (var wrk00 in FilList)
                        {
                            w = wrk00;
                            var FL = withBlock.Items.Add(w);
                            {
                                var withBlock1 = FL.SubItems;
                                withBlock1.Add(Path.GetFileNameWithoutExtension(w));
                                withBlock1.Add(Path.GetExtension(w));
                                withBlock1.Add("---");
                                withBlock1.Add("未処理");
                            }
                        }
                    }
                    else if (File.Exists(wrk))
                    {
                        var FL = withBlock.Items.Add(wrk);
                        {
                            var withBlock2 = FL.SubItems;
                            withBlock2.Add(Path.GetFileNameWithoutExtension(wrk));
                            withBlock2.Add(Path.GetExtension(wrk));
                            withBlock2.Add("---");
                            withBlock2.Add("未処理");
                        }
                    }
                }
            }
            ReView();
            Timer1.Enabled = true;
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            Timer1.Enabled = false;
            Angou();
        }

        private void Angou()
        {
            string pw;
            int Err = 0;
            int Cnt = ListView1.Items.Count - 1;
            switch (SubRu.Setting[0])
            {
                case "1":
                    {
                        pw = SubRu.Setting[1];
                        break;
                    }

                default:
                    {
                        pw = "<DEFAULT_PASSWORD_PLACEHOLDER>";
                        break;
                    }
            }
            string W;
            string W02 = "";
            foreach (ListViewItem LV in ListView1.Items)
            {
                Application.DoEvents();
                if (Strings.StrComp(Button1.Text, "中断処理中", CompareMethod.Binary) == 0)
                {
                    {
                        var withBlock = ToolStripStatusLabel3;
                        withBlock.Text = "中断しました";
                        withBlock.ForeColor = Color.Orange;
                    }

                    ToolStripProgressBar1.Value = 0;
                    Button1.Text = "処理開始";
                    if (Endding)
                    {
                        Application.Exit();
                    }
                    return;
                }
                var ITEM = LV;
                var tolSL = ToolStripStatusLabel3;
                tolSL.Text = LV.Index + 1 + " / " + (Cnt + 1) + " 処理中";
                tolSL.ForeColor = Color.Black;
                ToolStripProgressBar1.Value = (int)Round(Conversion.Int((LV.Index + 1) / (double)(Cnt + 1) * 100));
                if (Strings.StrComp(ITEM.SubItems[4].Text, "正常終了", CompareMethod.Binary) != 0)
                {
                    string FilNa = ITEM.Text;
                    if (SubRu.Setting[2] == "1")
                    {
                        string Nu = Path.GetFileName(FilNa);
                        Nu = Path.Combine(SubRu.Setting[3], Nu);
                        if (!SubRu.GetFileName(ref Nu))
                        {
                            ITEM.SubItems[4].Text = "ファイルがコピーできません。";
                            ITEM.ForeColor = Color.Red;
                            Err += 1;
                            continue;
                        }
                        var RunTim = File.GetCreationTime(FilNa);
                        var UpDayTim = File.GetLastWriteTime(FilNa);
                        File.Copy(FilNa, Nu);
                        var FS = new FileInfo(Nu);
                        {
                            var withBlock1 = FS;
                            withBlock1.IsReadOnly = false;
                            withBlock1.CreationTime = RunTim;
                            withBlock1.LastWriteTime = UpDayTim;
                        }
                        W = SubRu.ClashRu(Nu, pw, ref W02);
                    }
                    else
                    {
                        W = SubRu.ClashRu(FilNa, pw, ref W02);
                    }
                    if (Strings.InStr(W, "-ERR", CompareMethod.Binary) == 0)
                    {
                        ITEM.SubItems[3].Text = Path.GetExtension(ITEM.Text);
                        ITEM.Text = W02;
                        ITEM.SubItems[1].Text = Path.GetFileNameWithoutExtension(W02);
                        ITEM.SubItems[2].Text = Path.GetExtension(W02);
                        ITEM.SubItems[4].Text = "正常終了";
                        ITEM.ForeColor = Color.Green;
                    }
                    else
                    {
                        ITEM.SubItems[4].Text = Strings.Replace(W, "-ERR", "", 1, -1, CompareMethod.Binary);
                        ITEM.ForeColor = Color.Red;
                        Err += 1;
                    }
                }
            }
            // 終わり
            Button1.Text = "処理開始";
            {
                var withBlock2 = ToolStripStatusLabel3;
                if (Err == 0)
                {
                    withBlock2.Text = "正常終了(Time " + Ck.ElapsedMilliseconds.ToString() + " mSec / " + (Cnt + 1) + " Items)";
                    withBlock2.ForeColor = Color.Green;
                }
                else
                {
                    withBlock2.Text = Err.ToString() + " 件のエラーがあります。";
                    withBlock2.ForeColor = Color.Red;
                }
            }
            ToolStripProgressBar1.Value = 0;
            ReView();
            WindowState = FormWindowState.Normal;
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            {
                var withBlock = ListView1;
                withBlock.Width = Width - 30;
                withBlock.Height = Height - 105;
            }
            {
                var withBlock1 = Button1;
                withBlock1.Top = Height - 85;
                withBlock1.Left = Width - 155;
            }
        }

        private void リストから排除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (ListView1.Items.Count == 0)
                {
                    return;
                }
                if (ListView1.SelectedItems.Count == 0)
                {
                    return;
                }
                {
                    var withBlock = ListView1;
                    int ix;
                    var loopTo = withBlock.SelectedItems.Count - 1;
                    for (ix = 0; ix <= loopTo; ix++)
                        withBlock.SelectedItems[0].Remove();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void リストをクリアするToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FirstView();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            var withBlock = Button1;
            string wrk = withBlock.Text;
            if (Strings.StrComp(wrk, "中断", CompareMethod.Binary) == 0)
            {
                withBlock.Text = "中断処理中";
            }
            else if (Strings.StrComp(wrk, "処理開始", CompareMethod.Binary) == 0)
            {
                RpStart();
                Timer1.Enabled = true;
            }
        }

        private void ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            {
                var withBlock = ListView1;
                int ix;
                var loopTo = withBlock.SelectedItems.Count - 1;
                for (ix = 0; ix <= loopTo; ix++)
                {
                    var wrk = withBlock.SelectedItems[ix];
                    {
                        var withBlock1 = wrk;
                        withBlock1.SubItems[4].Text = "再処理待ち";
                        withBlock1.ForeColor = Color.Orange;
                    }
                }
            }
        }

        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (ListView1.SelectedItems.Count == 0)
                {
                    return;
                }
                var wrk = ListView1.SelectedItems[0].Text;
                if (!File.Exists(wrk))
                {
                    return;
                }
                Process.Start(wrk);
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("このファイルは関連付けられていません", MsgBoxStyle.Information, "エラー");
            }
        }

        private void 未処理にするToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ListView1.SelectedItems.Count == 0)
            {
                return;
            }
            var wrk = Path.GetDirectoryName(ListView1.SelectedItems[0].Text);
            if (!Directory.Exists(wrk))
            {
                return;
            }
            Process.Start(wrk);
        }

        private void すべてのアイテムToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FirstView();
        }

        private void 選択したアイテムToolStripMenuItem_Click(object sender, EventArgs e)
        {
            {
                var withBlock = ListView1;
                if (withBlock.SelectedItems.Count == 0)
                {
                    return;
                }
                int ix;
                var loopTo = withBlock.SelectedItems.Count - 1;
                for (ix = 0; ix <= loopTo; ix++)
                    withBlock.SelectedItems[0].Remove();
            }
        }

        private void 正常終了以外ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int ix = 0;
            var LV = ListView1;
            if (LV.Items.Count == 0)
            {
                return;
            }
            do
            {
                var wrk = LV.Items[ix];
                if (Strings.StrComp(wrk.SubItems[4].Text, "正常終了", CompareMethod.Binary) != 0)
                {
                    wrk.Remove();
                }
                else
                {
                    ix += 1;
                }
            }
            while (ix != LV.Items.Count);
        }

        private void 読み取り専用属性を外すToolStripMenuItem_Click(object sender, EventArgs e)
        {
            {
                var withBlock = ListView1;
                if (withBlock.SelectedItems.Count == 0)
                {
                    return;
                }
                int ix;
                var loopTo = withBlock.SelectedItems.Count - 1;
                for (ix = 0; ix <= loopTo; ix++)
                {
                    var wrk = withBlock.SelectedItems[ix];
                    if (ResetReadOnly(wrk.Text))
                    {
                        {
                            var withBlock1 = wrk;
                            withBlock1.SubItems[4].Text = "読み取り属性解除成功";
                            withBlock1.ForeColor = Color.Blue;
                        }
                    }
                    else
                    {
                        {
                            var withBlock2 = wrk;
                            withBlock2.SubItems[4].Text = "読み取り属性解除失敗";
                            withBlock2.ForeColor = Color.Orange;
                        }
                    }
                }
            }
        }

        private bool ResetReadOnly(string FileNam)
        {
            try
            {
                var FS = new FileInfo(FileNam);
                FS.IsReadOnly = false;
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private void ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            var sub = new SettingFrm();
            sub.ShowDialog();
            if (Strings.StrComp(SubRu.Setting[0], "0", CompareMethod.Binary) == 0)
            {
                {
                    var withBlock = ToolStripStatusLabel1;
                    withBlock.Text = "パスワードなし";
                    withBlock.ToolTipText = "";
                    withBlock.ForeColor = Color.Orange;
                }
            }
            else
            {
                {
                    var withBlock1 = ToolStripStatusLabel1;
                    withBlock1.Text = "パスワードあり";
                    withBlock1.ToolTipText = SubRu.Setting[3];
                    withBlock1.ForeColor = Color.Blue;
                }
            }
            if (Strings.StrComp(SubRu.Setting[2], "0", CompareMethod.Binary) == 0)
            {
                {
                    var withBlock2 = ToolStripStatusLabel2;
                    withBlock2.Text = "上書きモード";
                    withBlock2.ToolTipText = "";
                    withBlock2.ForeColor = Color.Red;
                }
            }
            else
            {
                {
                    var withBlock3 = ToolStripStatusLabel2;
                    withBlock3.Text = "コピーモード";
                    withBlock3.ToolTipText = SubRu.Setting[3];
                    withBlock3.ForeColor = Color.Green;
                }
            }
            {
                var withBlock4 = ToolStripStatusLabel3;
                withBlock4.Text = "処理待機中";
                withBlock4.ForeColor = Color.Black;
            }
        }
        #endregion
    }
}

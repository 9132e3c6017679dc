using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClashZ.Tests
{
    public class MainTests : IDisposable
    {
        private readonly string Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public MainTests()
        {
            Directory.CreateDirectory(Dir);
            SubRu.SetFil = Path.Combine(Dir, "Setting.txt");
            SubRu.ReadSetting();
        }

        public void Dispose()
        {
            foreach (var f in Directory.GetFiles(Dir, "*", SearchOption.AllDirectories))
                File.SetAttributes(f, FileAttributes.Normal);
            Directory.Delete(Dir, true);
        }

        private string Fil(string name, string text = "hello")
        {
            var p = Path.Combine(Dir, name);
            File.WriteAllText(p, text);
            return p;
        }

        // 起動と同じく、渡されたパスを SxData に入れてメイン画面を開き、処理の終わりを待つ
        private static Main Start(params string[] paths)
        {
            SubRu.SxData = paths;
            var frm = new Main();
            frm.Show();
            Wait(frm);
            return frm;
        }

        private static void Drop(Main frm, params string[] paths)
        {
            var e = new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            typeof(Main).GetMethod("ListView1_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { frm.ListView1, e });
            Wait(frm);
        }

        private static void Wait(Main frm)
        {
            var limit = DateTime.Now.AddSeconds(30);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            while ((frm.Timer1.Enabled || frm.Button1.Text != "処理開始") && DateTime.Now < limit);
        }

        // run の間に開いたダイアログの題名を記録し、act で閉じる
        private static List<string> Dialogs(Action<Form> act, Action run)
        {
            var seen = new List<string>();
            using (var t = new System.Windows.Forms.Timer { Interval = 200 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !(f is Main)).ToArray())
                    {
                        seen.Add(f.Text);
                        act(f);
                    }
                };
                t.Start();
                run();
            }
            return seen;
        }

        private static string[] State(Main frm)
        {
            return frm.ListView1.Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text).ToArray();
        }

        [Fact]
        public void 起動_保存された設定を状態欄に出す()
        {
            File.WriteAllLines(SubRu.SetFil, new[] { "1", "pw", "1", Dir });
            SubRu.ReadSetting();
            using (var frm = Start())
            {
                Assert.Equal("パスワードあり", frm.ToolStripStatusLabel1.Text);
                Assert.Equal("コピーモード", frm.ToolStripStatusLabel2.Text);
                Assert.Equal("処理待機中", frm.ToolStripStatusLabel3.Text);
                Assert.Equal("処理開始", frm.Button1.Text);
            }
        }

        [Fact]
        public void 起動時のファイルを暗号化し_ドロップで元に戻す()
        {
            var a = Fil("a.txt");
            var b = Fil("b.bin", "");
            using (var frm = Start(a, b))
            {
                Assert.Equal(new[] { "正常終了", "正常終了" }, State(frm));
                Assert.Equal(Color.Green, frm.ListView1.Items[0].ForeColor);
                Assert.Equal(".txt", frm.ListView1.Items[0].SubItems[3].Text);
                Assert.Equal(a + ".clz", frm.ListView1.Items[0].Text);
                Assert.False(File.Exists(a) || File.Exists(b));
                Assert.DoesNotContain("hello", File.ReadAllText(a + ".clz"));

                Drop(frm, a + ".clz", b + ".clz");
                Assert.Equal(new[] { "正常終了", "正常終了" }, State(frm));
                Assert.Equal("hello", File.ReadAllText(a));
                Assert.Equal(0, new FileInfo(b).Length);
                Assert.False(File.Exists(a + ".clz") || File.Exists(b + ".clz"));
            }
        }

        [Fact]
        public void エラー_違うパスワード_読み取り専用_変換後の名前が既にある()
        {
            SubRu.Setting = new[] { "1", "正しい", "0", "" };
            var a = Fil("a.txt");
            Start(a).Dispose();
            var ro = Fil("ro.txt");
            File.SetAttributes(ro, FileAttributes.ReadOnly);
            var c = Fil("c.txt");
            Fil("c.txt.clz", "taken");
            var angou = File.ReadAllBytes(a + ".clz");

            SubRu.Setting[1] = "違う";
            using (var frm = Start(a + ".clz", ro, c))
            {
                Assert.Equal(new[] { "パスワードが違います。", "読み取り専用のファイルです。", "変換後のファイル名が既に存在します。" }, State(frm));
                Assert.Equal(Color.Red, frm.ListView1.Items[0].ForeColor);
                Assert.Equal("3 件のエラーがあります。", frm.ToolStripStatusLabel3.Text);
            }
            Assert.Equal(angou, File.ReadAllBytes(a + ".clz"));
            Assert.Equal("hello", File.ReadAllText(ro));
            Assert.Equal("hello", File.ReadAllText(c));
            Assert.Equal("taken", File.ReadAllText(c + ".clz"));
            Assert.Equal(4, Directory.GetFiles(Dir).Length);
        }

        [Fact]
        public void コピーモード_元のファイルはそのままで空いた名前のコピーを暗号化する()
        {
            var Out = Directory.CreateDirectory(Path.Combine(Dir, "out")).FullName;
            SubRu.Setting = new[] { "0", "", "1", Out };
            var a = Fil("a.txt");
            var tim = new DateTime(2020, 1, 2, 3, 4, 5);
            File.SetLastWriteTime(a, tim);
            File.WriteAllText(Path.Combine(Out, "a.txt"), "old");

            using (var frm = Start(a))
            {
                var copy = Path.Combine(Out, "a(1).txt.clz");
                Assert.Equal(copy, frm.ListView1.Items[0].Text);
                Assert.Equal("正常終了", State(frm)[0]);
                Assert.Equal(tim, File.GetLastWriteTime(copy));
            }
            Assert.Equal("hello", File.ReadAllText(a));
            Assert.Equal(tim, File.GetLastWriteTime(a));
            Assert.Equal("old", File.ReadAllText(Path.Combine(Out, "a.txt")));
        }

        [Fact]
        public void 中断_最初のアイテムの前で止まる()
        {
            var a = Fil("a.txt");
            SubRu.SxData = new[] { a };
            using (var frm = new Main())
            {
                frm.Show();
                Assert.Equal("中断", frm.Button1.Text);
                frm.Button1.PerformClick();
                Wait(frm);
                Assert.Equal("中断しました", frm.ToolStripStatusLabel3.Text);
                Assert.Equal("未処理", State(frm)[0]);
            }
            Assert.Equal(new[] { a }, Directory.GetFiles(Dir, "*.txt*"));
        }

        [Fact]
        public void 処理開始_正常終了以外をもう一度処理する()
        {
            SubRu.Setting = new[] { "1", "正しい", "0", "" };
            var a = Fil("a.txt");
            var b = Fil("b.txt");
            Start(a).Dispose();
            SubRu.Setting[1] = "違う";
            using (var frm = Start(a + ".clz", b))
            {
                Assert.Equal(new[] { "パスワードが違います。", "正常終了" }, State(frm));
                SubRu.Setting[1] = "正しい";
                frm.Button1.PerformClick();
                Wait(frm);
                Assert.Equal(new[] { "正常終了", "正常終了" }, State(frm));
            }
            Assert.Equal("hello", File.ReadAllText(a));
            Assert.True(File.Exists(b + ".clz"));
        }

        [Fact]
        public void メニュー_未処理にする_読み取り専用属性を外す()
        {
            var ro = Fil("ro.txt");
            File.SetAttributes(ro, FileAttributes.ReadOnly);
            using (var frm = Start(ro))
            {
                var item = frm.ListView1.Items[0];
                item.Selected = true;
                frm.読み取り専用属性を外すToolStripMenuItem.PerformClick();
                Assert.Equal("読み取り属性解除成功", item.SubItems[4].Text);
                Assert.False(new FileInfo(ro).IsReadOnly);

                frm.ToolStripMenuItem2.PerformClick();
                Assert.Equal("再処理待ち", item.SubItems[4].Text);
            }
        }

        [Fact]
        public void メニュー_リストの削除()
        {
            var a = Fil("a.txt");
            var ro = Fil("ro.txt");
            File.SetAttributes(ro, FileAttributes.ReadOnly);
            var c = Fil("c.txt");
            using (var frm = Start(a, ro, c))
            {
                frm.正常終了以外ToolStripMenuItem.PerformClick();
                Assert.Equal(new[] { a + ".clz", c + ".clz" }, frm.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text));

                frm.ListView1.Items[0].Selected = true;
                frm.選択したアイテムToolStripMenuItem.PerformClick();
                Assert.Equal(c + ".clz", frm.ListView1.Items.Cast<ListViewItem>().Single().Text);

                frm.すべてのアイテムToolStripMenuItem.PerformClick();
                Assert.Empty(frm.ListView1.Items);
            }
        }

        [Fact]
        public void 設定の変更_保存して状態欄に出し_次の起動でも使う()
        {
            var Out = Directory.CreateDirectory(Path.Combine(Dir, "out")).FullName;
            SubRu.SxData = new string[0];
            using (var frm = new Main())
            {
                frm.Show();
                var seen = Dialogs(f =>
                {
                    var st = (SettingFrm)f;
                    st.CheckBox1.Checked = true;
                    st.TextBox1.Text = "秘密";
                    st.RadioButton2.Checked = true;
                    st.TextBox2.Text = Out;
                    st.Button1.PerformClick();
                }, frm.ToolStripMenuItem5.PerformClick);
                Assert.Equal(new[] { "設定" }, seen);
                Assert.Equal("パスワードあり", frm.ToolStripStatusLabel1.Text);
                Assert.Equal("コピーモード", frm.ToolStripStatusLabel2.Text);
            }
            SubRu.Setting = null;
            SubRu.ReadSetting();
            Assert.Equal(new[] { "1", "秘密", "1", Out }, SubRu.Setting);
        }

        [Fact]
        public void 設定_キャンセルは何も変えない()
        {
            SubRu.Setting = new[] { "1", "pw", "0", "" };
            SubRu.SaveSetting();
            using (var st = new SettingFrm())
            {
                st.Show();
                Assert.Equal("pw", st.TextBox1.Text);
                st.TextBox1.Text = "other";
                st.RadioButton2.Checked = true;
                st.Button2.PerformClick();
            }
            Assert.Equal(new[] { "1", "pw", "0", "" }, SubRu.Setting);
            SubRu.ReadSetting();
            Assert.Equal(new[] { "1", "pw", "0", "" }, SubRu.Setting);
        }

        [Fact]
        public void 処理前の確認_空のパスワードと無い保存先はエラーと設定画面を出す()
        {
            SubRu.Setting = new[] { "1", "", "1", Path.Combine(Dir, "none") };
            SubRu.SxData = new string[0];
            using (var frm = new Main())
            {
                frm.Show();
                var seen = Dialogs(f => f.Close(), frm.RpStart);
                Assert.Equal(new[] { "エラー", "エラー", "設定" }, seen);
            }
        }
    }
}

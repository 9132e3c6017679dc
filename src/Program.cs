namespace ClashZ
{
    using System;
    using System.Windows.Forms;

    static class Program
    {
        //起動時の処理：コマンドラインのファイル・フォルダと保存された設定を読み込み、メイン画面を開きます。
        [STAThread]
        static void Main(string[] args)
        {
            SubRu.SxData = args;
            SubRu.ReadSetting();
            Application.Run(new Main());
        }
    }
}

namespace ClashZ
{
    using System;
    using Microsoft.VisualBasic;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    static class SubRu
    {
        //設定 (0:パスワードを使用する 1:パスワード 2:コピーモード 3:コピーモードの保存先フォルダ)
        public static string[] Setting;

        //ドロップまたはコマンドラインで渡されたファイル・フォルダ
        public static string[] SxData;

        //設定ファイル
        public static string SetFil = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ClashZ", "Setting.txt");

        //暗号化したファイルの拡張子と先頭の識別子
        private const string AngouExt = ".clz";
        private static readonly byte[] Head = Encoding.ASCII.GetBytes("ClashZ01");

        //暗号で使う乱数データ
        private static byte[] RndData;

        public static void ErrMsg(string Msg)
        {
            Interaction.MsgBox(Msg, MsgBoxStyle.Critical, "エラー");
        }

        public static void ReadSetting()
        {
            Setting = new string[] { "0", "", "0", "" };
            if (File.Exists(SetFil))
            {
                var wrk = File.ReadAllLines(SetFil);
                Array.Copy(wrk, Setting, Math.Min(wrk.Length, Setting.Length));
            }
        }

        public static void SaveSetting()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SetFil));
            File.WriteAllLines(SetFil, Setting);
        }

        //毎回同じ乱数データを作ります（別の起動で暗号化したファイルも復号できるように）。
        public static void ReadRndData()
        {
            RndData = new byte[256];
            new Random(1208).NextBytes(RndData);
        }

        //保存先フォルダにまだ無いファイル名にします。作れない時は False を返します。
        public static bool GetFileName(ref string FilNa)
        {
            string Fol = Path.GetDirectoryName(FilNa);
            if (!Directory.Exists(Fol))
            {
                return false;
            }
            string Nu = FilNa;
            for (int ix = 1; ix <= 999; ix++)
            {
                if (!File.Exists(Nu))
                {
                    FilNa = Nu;
                    return true;
                }
                Nu = Path.Combine(Fol, Path.GetFileNameWithoutExtension(FilNa) + "(" + ix + ")" + Path.GetExtension(FilNa));
            }
            return false;
        }

        //平文のファイルは暗号化、暗号化したファイルは復号します。W02 は変換後のファイル名です。
        public static string ClashRu(string FilNa, string pw, ref string W02)
        {
            string Nu = "";
            bool Made = false;
            try
            {
                if ((File.GetAttributes(FilNa) & FileAttributes.ReadOnly) != 0)
                {
                    return "-ERR読み取り専用のファイルです。";
                }
                var Kagi = new Rfc2898DeriveBytes(pw, RndData, 1000);
                byte[] Key = Kagi.GetBytes(32);
                byte[] Chk = Kagi.GetBytes(16);
                var RunTim = File.GetCreationTime(FilNa);
                var UpDayTim = File.GetLastWriteTime(FilNa);
                using (var Src = new FileStream(FilNa, FileMode.Open, FileAccess.Read))
                using (var Ae = Aes.Create())
                {
                    var Top = new byte[Head.Length + Chk.Length + Ae.IV.Length];
                    bool Angouka = Src.Read(Top, 0, Top.Length) != Top.Length || BitConverter.ToString(Top, 0, Head.Length) != BitConverter.ToString(Head);
                    if (Angouka)
                    {
                        Src.Position = 0;
                        Nu = FilNa + AngouExt;
                    }
                    else
                    {
                        if (BitConverter.ToString(Top, Head.Length, Chk.Length) != BitConverter.ToString(Chk))
                        {
                            return "-ERRパスワードが違います。";
                        }
                        var IV = new byte[Ae.IV.Length];
                        Array.Copy(Top, Head.Length + Chk.Length, IV, 0, IV.Length);
                        Ae.IV = IV;
                        Nu = Path.Combine(Path.GetDirectoryName(FilNa), Path.GetFileNameWithoutExtension(FilNa));
                    }
                    if (File.Exists(Nu) || Directory.Exists(Nu))
                    {
                        return "-ERR変換後のファイル名が既に存在します。";
                    }
                    using (var Dst = new FileStream(Nu, FileMode.CreateNew))
                    {
                        Made = true;
                        if (Angouka)
                        {
                            Dst.Write(Head, 0, Head.Length);
                            Dst.Write(Chk, 0, Chk.Length);
                            Dst.Write(Ae.IV, 0, Ae.IV.Length);
                            using (var Cs = new CryptoStream(Dst, Ae.CreateEncryptor(Key, Ae.IV), CryptoStreamMode.Write))
                            {
                                Src.CopyTo(Cs);
                            }
                        }
                        else
                        {
                            using (var Cs = new CryptoStream(Src, Ae.CreateDecryptor(Key, Ae.IV), CryptoStreamMode.Read))
                            {
                                Cs.CopyTo(Dst);
                            }
                        }
                    }
                }
                File.SetCreationTime(Nu, RunTim);
                File.SetLastWriteTime(Nu, UpDayTim);
                File.Delete(FilNa);
                W02 = Nu;
                return "正常終了";
            }
            catch (Exception ex)
            {
                if (Made && File.Exists(FilNa))
                {
                    File.Delete(Nu);
                }
                return "-ERRファイルの読み書きに失敗しました。";
            }
        }
    }
}

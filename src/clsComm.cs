/*
 * Shared helpers for the viewer: they protect setting strings with the current Windows user's
 * data-protection key and store them as Base64, pull the text of the first matching tag out of
 * markup, and send one read-aloud request to the speech program on the local TCP port.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace NiCommentViewer
{
    /// <summary>
    /// 共通関数群
    /// </summary>
    static class clsComm
    {
        /// <summary>
        /// 読み上げソフトのローカル TCP ポート
        /// </summary>
        const int BOUYOMI_PORT = 50001;

        /// <summary>
        /// 設定に保存する文字列の暗号化。ログインユーザーの鍵で保護し、Base64 にする
        /// </summary>
        public static string Encrypt(string str)
        {
            // The CurrentUser scope with no extra entropy means only the same Windows user can
            // read the value back, and Decrypt must also pass null entropy.
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(str), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// Encrypt の逆。空文字や読めない文字列は "" を返す
        /// </summary>
        public static string Decrypt(string str)
        {
            try
            {
                byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(str), null, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(data);
            }
            catch (Exception)
            {
                // Any failure, such as bad Base64, data from another user or a null argument,
                // gives "", so an unreadable value looks the same as an empty one.
                return "";
            }
        }

        /// <summary>
        /// 最初の &lt;tag …&gt;…&lt;/tag&gt; の中身を返す。無ければ ""
        /// </summary>
        public static string getTagData(string text, string tag)
        {
            // The lazy group with Singleline spans newlines and ends at the first closing tag, and
            // attributes need leading whitespace; for example, "<a x=1>hi</a>" with tag "a" gives
            // "hi", while "<ab>" does not match "a".
            var m = Regex.Match(text, "<" + Regex.Escape(tag) + "(\\s[^>]*)?>(.*?)</" + Regex.Escape(tag) + ">", RegexOptions.Singleline);
            return m.Success ? m.Groups[2].Value : "";
        }

        /// <summary>
        /// 読み上げソフトへ声の指定を先頭に付けた文を渡す
        /// </summary>
        public static void playBouyomiChan(string voice, string text)
        {
            byte[] message = Encoding.UTF8.GetBytes(voice + text);
            // Constructing the client connects at once and throws if nothing listens on the port;
            // this method does not catch that.
            using (var client = new TcpClient("127.0.0.1", BOUYOMI_PORT))
            using (var writer = new BinaryWriter(client.GetStream()))
            {
                writer.Write((short)0x0001);    // コマンド：読み上げ
                writer.Write((short)-1);        // 速度：既定
                writer.Write((short)-1);        // 音程：既定
                writer.Write((short)-1);        // 音量：既定
                writer.Write((short)0);         // 声質：既定
                writer.Write((byte)0);          // 文字コード：UTF-8
                // The length is the UTF-8 byte count, not the character count, and BinaryWriter
                // writes it and the fields above little-endian.
                writer.Write(message.Length);
                writer.Write(message);
            }
        }
    }
}

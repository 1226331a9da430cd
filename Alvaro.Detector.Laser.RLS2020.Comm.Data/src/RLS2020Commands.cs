/*
 * Supplies the two-letter command names and the numeric CM command numbers as byte arrays. Each
 * name property encodes its string with ASCII on every access, returning a fresh 2-byte array that
 * callers may modify; Size records that 2-byte length. Each command-number property calls
 * BitConverter.GetBytes on an int literal, so it returns 4 bytes in host byte order. For example,
 * C09 on a little-endian host yields 09 00 00 00. A caller that needs two big-endian bytes has to
 * select and reorder them itself.
 */
using System;
using System.Text;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    /// <summary>
    /// 機能制御（CM）コマンド
    /// </summary>
    public static class RLS2020Commands
    {
        // Command Name文字列
        /// <summary>機能制御</summary>
        public static byte[] CM { get { return Encoding.ASCII.GetBytes ("CM"); } }
        /// <summary>ユーザ情報</summary>
        public static byte[] AU { get { return Encoding.ASCII.GetBytes ("AU"); } }
        /// <summary>識別値情報取得</summary>
        public static byte[] PI { get { return Encoding.ASCII.GetBytes ("PI"); } }
        /// <summary>ネットワーク情報</summary>
        public static byte[] NI { get { return Encoding.ASCII.GetBytes ("NI"); } }
        /// <summary>開始</summary>
        public static byte[] AI { get { return Encoding.ASCII.GetBytes ("AI"); } }
        /// <summary>停止</summary>
        public static byte[] SI { get { return Encoding.ASCII.GetBytes ("SI"); } }
        /// <summary>再開</summary>
        public static byte[] EI { get { return Encoding.ASCII.GetBytes ("EI"); } }
        /// <summary>リセット</summary>
        public static byte[] RD { get { return Encoding.ASCII.GetBytes ("RD"); } }
        /// <summary>エリア情報読出し</summary>
        public static byte[] LV { get { return Encoding.ASCII.GetBytes ("LV"); } }
        /// <summary>高速測距データ</summary>
        public static byte[] HA { get { return Encoding.ASCII.GetBytes ("HA"); } }
        /// <summary>高速全ステップ測定</summary>
        public static byte[] IA { get { return Encoding.ASCII.GetBytes ("IA"); } }
        /// <summary>出力マスク情報</summary>
        public static byte[] DM { get { return Encoding.ASCII.GetBytes ("DM"); } }
        /// <summary>モニタ情報取得</summary>
        public static byte[] MO { get { return Encoding.ASCII.GetBytes ("MO"); } }
        /// <summary>コントラスト閾値情報取得</summary>
        public static byte[] HC { get { return Encoding.ASCII.GetBytes ("HC"); } }
        /// <summary>距離１取得</summary>
        public static byte[] D1 { get { return Encoding.ASCII.GetBytes ("D1"); } }
        /// <summary>距離２取得</summary>
        public static byte[] D2 { get { return Encoding.ASCII.GetBytes ("D2"); } }
        /// <summary>角度指定距離取得</summary>
        public static byte[] L2 { get { return Encoding.ASCII.GetBytes ("L2"); } }
        /// <summary>時刻測定</summary>
        public static byte[] TS { get { return Encoding.ASCII.GetBytes ("TS"); } }
        /// <summary>測定状態保存</summary>
        public static byte[] LS { get { return Encoding.ASCII.GetBytes ("LS"); } }
        /// <summary>最大サイズ</summary>
        public static readonly int Size = 2; 

        // Command No.
        /// <summary>有効設定</summary>
        public static byte[] C00 { get { return BitConverter.GetBytes (0x00); } }
        /// <summary>データのみ</summary>
        public static byte[] C01 { get { return BitConverter.GetBytes (0x01); } }
        /// <summary>LCD制御</summary>
        public static byte[] C02 { get { return BitConverter.GetBytes (0x02); } }
        /// <summary>ネットワーク情報書込み</summary>
        public static byte[] C03 { get { return BitConverter.GetBytes (0x03); } }
        /// <summary>ネットワーク情報保存</summary>
        public static byte[] C04 { get { return BitConverter.GetBytes (0x04); } }
        /// <summary>設定モード</summary>
        public static byte[] C05 { get { return BitConverter.GetBytes (0x05); } }
        /// <summary>ネットワーク情報取得</summary>
        public static byte[] C06 { get { return BitConverter.GetBytes (0x06); } }
        /// <summary>停止制御条件情報取得</summary>
        public static byte[] C07 { get { return BitConverter.GetBytes (0x07); } }
        /// <summary>コントラスト閾値情報内容取得</summary>
        public static byte[] C08 { get { return BitConverter.GetBytes (0x08); } }
        /// <summary>エリア出力判定ステップ数変更</summary>
        public static byte[] C09 { get { return BitConverter.GetBytes (0x09); } }
        /// <summary>007〜011制御</summary>
        public static byte[] C0A { get { return BitConverter.GetBytes (0x0a); } }
        /// <summary>情報領域初期化</summary>
        public static byte[] C0B { get { return BitConverter.GetBytes (0x0b); } }
        /// <summary>コントラスト閾値情報保存</summary>
        public static byte[] C0C { get { return BitConverter.GetBytes (0x0c); } }
        /// <summary>コントラスト閾値情報読出し</summary>
        public static byte[] C0D { get { return BitConverter.GetBytes (0x0d); } }
        /// <summary>ユーザ情報保存</summary>
        public static byte[] C0E { get { return BitConverter.GetBytes (0x0e); } }
        /// <summary>
        /// Follows the same pattern as its neighbours: it returns the 4-byte host-order encoding of
        /// 0x0f, created anew on each access.
        /// </summary>
        public static byte[] C0F { get { return BitConverter.GetBytes (0x0f); } }
        /// <summary>コントラスト閾値情報取得</summary>
        public static byte[] C10 { get { return BitConverter.GetBytes (0x10); } }
    }
}

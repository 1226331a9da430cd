namespace Alvaro.Utils.Encode
{
    /// <summary>
    /// Base64変換メソッド使用時のエンコード指定用
    /// </summary>
    public class Base64CodeConfigure
    {
        /// <summary>UTF8</summary>
        public const string CODE_UTF8 = "UTF-8";

        /// <summary>Shift-JIS</summary>
        public const string CODE_SHIFTJIS = "shift-jis";
    }
}

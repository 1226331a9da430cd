namespace Alvaro.Comm
{
    using System;

    /// <summary>
    /// 使用中のポートを使用した場合に発生する例外
    /// </summary>
    public class PortIsUsedException : Exception
    {
        /// <summary>
        /// 例外クラスのデフォルトコンストラクタ
        /// </summary>
        public PortIsUsedException() { }

        /// <summary>
        /// 文字列を指定して例外を生成するコンストラクタ
        /// </summary>
        /// <param name="message">例外を表す文字列</param>
        public PortIsUsedException(string message) : base(message) { }

        /// <summary>
        /// 文字列と内部例外を指定して例外を生成するコンストラクタ
        /// </summary>
        /// <param name="message">内部例外を説明する文字列</param>
        /// <param name="inner">内部例外</param>
        public PortIsUsedException(string message, System.Exception inner) : base(message, inner) { }
    }
}

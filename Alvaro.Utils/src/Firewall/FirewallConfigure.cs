using System;
using NetFwTypeLib;

namespace Alvaro.Utils.Firewall
{
    /// <summary>
    /// アプリケーションの許可設定
    /// </summary>
    public class FirewallConfigureApp
    {
        /// <summary>Name</summary>
        public string Name;

        /// <summary>設定有効化</summary>
        public bool Enabled;

        /// <summary>path</summary>
        public string ProcessImageFileName;

        /// <summary>ファイヤーウォールの有効範囲</summary>
        public NET_FW_SCOPE_ Scope;
    }




    /// <summary>
    /// 通信ポートの許可設定
    /// </summary>
    public class FirewallConfigurePort
    {
        /// <summary>Name</summary>
        public string Name;

        /// <summary>設定有効化</summary>
        public bool Enabled;

        /// <summary>ポート番号</summary>
        public int Port;
	
        /// <summary>プロトコル</summary>
        public NET_FW_IP_PROTOCOL_ Protocol;
	
        /// <summary>ファイヤーウォールの有効範囲</summary>
        public NET_FW_SCOPE_ Scope;
    }




    /// <summary>
    /// ルール設定
    /// </summary>
    public class FirewallConfigureRule
    {
        /// <summary>名前</summary>
        public string Name;

        /// <summary>設定を有効化するか</summary>
        public bool Enabled;

        /// <summary>Comment</summary>
        public string Description;

        /// <summary>実行ファイル名</summary>
        public string Path;

        /// <summary>インターフェースタイプ　"Any"が代表的</summary>
        public string InterfaceTypes;

        /// <summary>通信の許可、拒否状態</summary>
        public NET_FW_ACTION_ Action;
    }
}

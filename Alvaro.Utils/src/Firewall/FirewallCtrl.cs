/*
 * Adds, removes and looks up Windows Firewall entries through its COM interfaces. Open ports and
 * authorized applications live in the current profile of a manager object created once in the
 * constructor, while rules go to a policy object created anew on each rule call. Each add builds a
 * fresh COM entry object from its ProgID, copies the caller's settings onto it, then hands it to
 * the profile or policy collection. Most lookups ask the collection for one entry and treat a
 * thrown exception as absence. The profile is fetched again before every port or application
 * access.
 */
using System;

using NetFwTypeLib;

namespace Alvaro.Utils.Firewall
{
    /// <summary>
    /// ファイヤーウォールのコントロール
    /// </summary>
    public class FirewallCtrl
    {
        /// <summary>
        /// These hold the entry object built by the latest GetPortHandle, GetAppHandle or
        /// GetRuleHandle call; each call replaces the object, so settings do not carry over between
        /// calls.
        /// </summary>
        private INetFwOpenPort _port;
        private INetFwAuthorizedApplication _app;
        private INetFwRule _rule;
        private System.Type _netFwMgrType;
        private System.Type _netOpenPort;
        private System.Type _netAuthApp;
        private System.Type _netRule;
        /// <summary>
        /// Created once in the constructor; its LocalPolicy supplies the profile for every port and
        /// application call.
        /// </summary>
        INetFwMgr _fwMgr;
        /// <summary>
        /// Refreshed by GetCurrentProfile before each use instead of being kept from construction.
        /// </summary>
        INetFwProfile _fwProfile;



        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FirewallCtrl()
        {
            // Construction throws ArgumentNullException from Activator.CreateInstance when the
            // HNetCfg.FwMgr ProgID is not registered, because the type lookup then returns null.
            GetFwHandle();
        }




        /// <summary>
	    /// 通信ポートの許可
        /// </summary>
        public void AddFirewall(FirewallConfigurePort conf)
        {
            //ハンドル取得
            GetPortHandle();

            //設定の更新
            CopyFirewallConfigure(conf);

            //プロファイル取得
            GetCurrentProfile();

            //通信ポート追加
            _fwProfile.GloballyOpenPorts.Add(_port);
        }

        /// <summary>
        /// Same sequence as the port overload, but the entry is an authorized application, later
        /// removed or found by its image file name.
        /// </summary>
        public void AddFirewall(FirewallConfigureApp conf)
        {
            //ハンドル取得
            GetAppHandle();

            //設定の更新
            CopyFirewallConfigure(conf);

            //プロファイル取得
            GetCurrentProfile();

            //アプリケーション追加
            _fwProfile.AuthorizedApplications.Add(_app);
        }

        /// <summary>
        /// Rules bypass the profile and go to the HNetCfg.FwPolicy2 policy object instead.
        /// </summary>
        public void AddFirewall(FirewallConfigureRule conf)
        {
            //ハンドル取得
            GetRuleHandle();

            //設定の更新
            CopyFirewallConfigure(conf);

            //ポリシーの取得
            INetFwPolicy2 policy = (INetFwPolicy2)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwPolicy2"));

            //ルール追加
            policy.Rules.Add(_rule);
        }




        /// <summary>
        /// 通信ポートの許可の削除
        /// </summary>
        public void RemoveFirewall(NET_FW_IP_PROTOCOL_ protocol, int port)
        {
            //ハンドル取得
            GetPortHandle();

            //プロファイル取得
            GetCurrentProfile();

            //通信ポート削除
            _fwProfile.GloballyOpenPorts.Remove(port, protocol);
        }

        /// <summary>
        /// Pass the same path that was given as ProcessImageFileName when the application was
        /// added.
        /// </summary>
        public void RemoveFirewallApp(string imageFileName)
        {
            //ハンドル取得
            GetAppHandle();

            //プロファイル取得
            GetCurrentProfile();

            //アプリケーション削除
            _fwProfile.AuthorizedApplications.Remove(imageFileName);
        }

        /// <summary>
        /// Removes by rule name only; no path is compared here.
        /// </summary>
        public void RemoveFirewallRule(string name)
        {
            //ハンドル取得
            GetRuleHandle();

            //ポリシーの取得
            INetFwPolicy2 policy = (INetFwPolicy2)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwPolicy2"));

            //ルール削除
            policy.Rules.Remove(name);
        }



        /// <summary>
        /// ポートが開放済みかどうかを判定
        /// </summary>
        public bool IsOpenedPort(NET_FW_IP_PROTOCOL_ protocol, int port)
        {
            GetPortHandle();
            GetCurrentProfile();

            try
            {
                // Item throws when the port and protocol pair is not listed, so getting past this
                // call means the port is open.
                _fwProfile.GloballyOpenPorts.Item(port, protocol);
            }
            catch
            {
                //リストに設定値が存在しなければ、開放未
                return false;
            }

            //開放済み
            return true;
        }
        public bool IsOpenedApp(string imageFileName)
        {
            GetAppHandle();
            GetCurrentProfile();

            try
            {
                _fwProfile.AuthorizedApplications.Item(imageFileName);
            }
            catch
            {
                //リストに設定値が存在しなければ、開放未
                return false;
            }

            //開放済み
            return true;
        }
        /// <summary>
        /// Looks up by name only, unlike the overload below, and reports false on any exception,
        /// including a failure to create the policy object.
        /// </summary>
        public bool IsOpenedRule(string name)
        {
            GetRuleHandle();

            try
            {
                //ポリシーの取得
                var policy = (INetFwPolicy2)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwPolicy2"));

                //ルール参照
                var rule = policy.Rules.Item(name);
            }
            catch
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Scans every rule and returns true on the first one whose Name and ApplicationName equal
        /// conf.Name and conf.Path by ordinal, case-sensitive string equality; Action, Description
        /// and the other fields are not compared.
        /// </summary>
        public bool IsOpenedRule(FirewallConfigureRule conf)
        {
            GetRuleHandle();

            try
            {
                //ポリシーの取得
                var policy = (INetFwPolicy2)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwPolicy2"));

                //ルール参照
                foreach (INetFwRule rule in policy.Rules)
                {
                    if (rule.Name == conf.Name)
                    {
                        if (rule.ApplicationName == conf.Path)
                        {
                            return true;
                        }
                    }
                }
            }
            catch
            {
                return false;
            }

            return false;
        }
        /// <summary>
        /// Reports the enabled flag of the profile that is current when this is called.
        /// </summary>
        public bool IsFirewallEnabled()
        {
            GetPortHandle();
            GetCurrentProfile();
            return _fwProfile.FirewallEnabled;
        }



        /// <summary>
        /// ファイヤーウォール設定値のコピー
        /// </summary>
        private void CopyFirewallConfigure(FirewallConfigurePort cf)
        {
            // The fresh entry is not in any collection yet, so these assignments only shape the
            // object that the caller then adds.
            _port.Name = cf.Name;	
            _port.Protocol = cf.Protocol;
            _port.Port = cf.Port;		
            _port.Scope = cf.Scope;	
            _port.Enabled = cf.Enabled;		
        }

        private void CopyFirewallConfigure(FirewallConfigureApp cf)
        {
            _app.Name = cf.Name;
            _app.ProcessImageFileName = cf.ProcessImageFileName;
            _app.Scope = cf.Scope;
            _app.Enabled = cf.Enabled;
        }

        private void CopyFirewallConfigure(FirewallConfigureRule cf)
        {
            _rule.Action = cf.Action;
            // Path becomes the rule's ApplicationName, the value IsOpenedRule(conf) later compares
            // against.
            _rule.ApplicationName = cf.Path;
            _rule.Description = cf.Description;
            _rule.Enabled = cf.Enabled;
            _rule.Name = cf.Name;
            _rule.InterfaceTypes = cf.InterfaceTypes;
        }



        /// <summary>
        /// プロファイル更新
        /// </summary>
        private void GetCurrentProfile()
        {
            // Reading CurrentProfile on every call follows a profile switch that happens between
            // calls.
            _fwProfile = _fwMgr.LocalPolicy.CurrentProfile;
        }



        /// <summary>
        /// 設定取得
        /// </summary>
        private void GetFwHandle()
        {
            // With throwOnError false, an unregistered ProgID gives null here instead of an
            // exception.
            _netFwMgrType = System.Type.GetTypeFromProgID("HNetCfg.FwMgr", false);

            //COMオブジェクトを作成する
            _fwMgr = (INetFwMgr)Activator.CreateInstance(_netFwMgrType);
        }

        private void GetPortHandle()
        {
            // Each call creates a new open-port object and replaces the previous one in _port.
            _netOpenPort = System.Type.GetTypeFromProgID("HNetCfg.FWOpenPort", false);

            //COMオブジェクトを作成する
            _port = (INetFwOpenPort)Activator.CreateInstance(_netOpenPort);
        }

        private void GetAppHandle()
        {
            _netAuthApp = System.Type.GetTypeFromProgID("HNetCfg.FwAuthorizedApplication", false);

            //COMオブジェクトを作成する
            _app = (INetFwAuthorizedApplication)Activator.CreateInstance(_netAuthApp);
        }

        private void GetRuleHandle()
        {
            _netRule = System.Type.GetTypeFromProgID("HNetCfg.FWRule", false);

            //COMオブジェクトを作成する
            _rule = (INetFwRule)Activator.CreateInstance(_netRule);
        }
    }
}

/*
 * Starts a single instance of the manager: a named mutex stops a second copy, then the program
 * allows itself through the Windows firewall, picks the UI language from conf\option.xml and runs
 * the main form on this thread. Exceptions from the UI message loop go to the shared _logger, both
 * through the ThreadException handler and through the catch around Application.Run. The language
 * has to be chosen before the form is constructed. The logger and the mutex are released only
 * after the message loop ends.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Reflection;
using Alvaro.Utils.Logs;
using Alvaro.Utils.Firewall;
using NetFwTypeLib;

namespace RLSManager
{
	internal static class Program
	{
		/// <summary>
		/// Log of the exceptions that reach the top level or the UI thread handler.
		/// </summary>
		private static Logger _logger;

		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
            // 未捕捉のキャッチ
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            //２重起動防止
            Mutex mt = new Mutex(false, Application.ProductName);

            // WaitOne(0) returns at once. False means another process holds the mutex named after
            // ProductName, and Main then returns without showing anything.
            if (mt.WaitOne(0, false))
            {
                _logger = new Logger("app.txt");

                // プログラムと同じ名前もしくはバージョンを変更した時に
                // 例外が送出される
                try
                {
                    // Firewall 設定
                    OpenFirewall();
                }
                catch
                {
                }
                // 言語環境変更
                ChangeLanguage();

                // Both calls must run before the first window is created, because
                // SetCompatibleTextRenderingDefault throws once any window exists.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // Exceptions escaping the message loop are caught here and logged by message only,
                // so the process still reaches the cleanup below instead of crashing.
                try
                {
                    // メインフォーム表示
                    Application.Run(new RLSManagerForm());
                }
                catch (Exception ex)
                {
                    // 最上位の例外を捕捉
                    _logger.Write((int)Logger.Flags.ERROR, ex.Message);
                }
                // Runs after the form has closed, so every entry of the session, including one
                // from the catch above, is written before the log is released.
                _logger.Release();

                // ミューテックスを解放する
                mt.ReleaseMutex();
            }
		}

		

		/// <summary>
        /// Firewallの設定を開けます
		/// </summary>
		private static void OpenFirewall()
		{
            FirewallCtrl ctrl           = new FirewallCtrl();
            FirewallConfigureRule rule  = new FirewallConfigureRule();

            // The rule allows traffic for the running executable on every interface type and is
            // named after the entry assembly.
            rule.Action         = NET_FW_ACTION_.NET_FW_ACTION_ALLOW;               // 動作(許可)
            rule.Description    = "";                                               // 説明
            rule.Name           = Assembly.GetEntryAssembly().GetName().Name;        // 名前
            rule.Path           = Assembly.GetEntryAssembly().Location;              // パス
            rule.InterfaceTypes = "All";                                            // インターフェイスの種類
            rule.Enabled        = true;                                             // ルールを有効にする

            // Nothing is added while the firewall is off, and IsOpenedRule keeps a matching rule
            // from being added again on each start; any exception here is swallowed by the caller.
            if (ctrl.IsFirewallEnabled())
            {
                if (!ctrl.IsOpenedRule(rule))
                {
                    ctrl.AddFirewall(rule);
                }
            }
		}




		/// <summary>
		/// Reads the language choice from conf\option.xml, a path relative to the working
		/// directory, and sets the current thread's cultures. It must run before RLSManagerForm is
		/// built so that the form's resources load in that language.
		/// </summary>
		private static void ChangeLanguage()
		{
            OptionFormConfiguration ofc = new OptionFormConfiguration();
            ofc.LoadFormFile("conf\\option.xml");

            CultureInfo ci;
            // Number and date formatting stay invariant whatever language is chosen, so only UI
            // text changes; for example 1.5 still prints as "1.5" when Lang is de.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

            switch (ofc.Lang)
            {
                case LANGUAGE.fr:
                    ci = new CultureInfo("fr");
                    Thread.CurrentThread.CurrentUICulture = ci;
                    break;

                case LANGUAGE.de:
                    ci = new CultureInfo("de");
                    Thread.CurrentThread.CurrentUICulture = ci;
                    break;

                case LANGUAGE.es:
                    ci = new CultureInfo("es");
                    Thread.CurrentThread.CurrentUICulture = ci;
                    break;

                case LANGUAGE.it:
                    ci = new CultureInfo("it");
                    Thread.CurrentThread.CurrentUICulture = ci;
                    break;

                case LANGUAGE.pt:
                    ci = new CultureInfo("pt");
                    Thread.CurrentThread.CurrentUICulture = ci;
                    break;

                case LANGUAGE.ja:
                    ci = new CultureInfo("ja");
                    Thread.CurrentThread.CurrentUICulture = ci;
                    break;

                case LANGUAGE.zh:
                    // Chinese is the only case mapped to a region-specific culture, zh-CN, rather
                    // than a neutral one.
                    ci = new CultureInfo("zh-CN");
                    Thread.CurrentThread.CurrentUICulture = ci;
                    break;

                // Any other value, including en, selects the invariant culture, so lookup uses the
                // neutral resources in the main assembly.
                default: // en
                    ci = new CultureInfo("");
                    Thread.CurrentThread.CurrentUICulture = ci;
                    break;

            }
		}

		/// <summary>
		/// スレッド例外処理
		/// </summary>
		private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
            // Handling this event keeps the application running after an exception on the UI
            // thread. Only the message is recorded, not the stack trace.
            _logger.Write((int)Logger.Flags.ERROR, e.Exception.Message);
		}
	}
}

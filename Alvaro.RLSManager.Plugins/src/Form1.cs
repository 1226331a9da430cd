/*
 * Declares the contract between a host application and plugin DLLs: flag classes and EventArgs
 * payloads that travel through calls and events, the plugin and laser-detector interfaces, and the
 * reflection code that finds and creates plugins. PluginInfos scans one folder for *.dll files and
 * loads each one. For every public, non-abstract class that implements the requested interfaces,
 * it records a PluginInfo holding the file path and full type name. A caller then picks a
 * PluginInfo and calls CreateInstance<T> to get an object typed as one of the interfaces,
 * subscribes to its events and calls Run with an IMainForm. Load and reflection failures are
 * swallowed at every stage, so discovery gives an empty or partial list rather than an exception.
 */
using System;
using System.IO;
using System.Reflection;

namespace Alvaro.RLSManager.Plugins
{
    /// <summary>
    /// Flag bag handed to ILaserDetector.SaveData; being plain public fields, every flag defaults
    /// to false and SaveCount to 0 unless the caller sets them.
    /// </summary>
    public class SaveSettings
    {
        public int SaveCount;
        public bool SaveLayerNumber;
        public bool SaveLayer1;
        public bool SaveLayer2;
        public bool SaveLayer3;
        public bool SaveLayer4;
        public bool SaveRDEnable;
        public bool SaveD1Enable;
        public bool SaveD2Enable;
        public bool SaveL1Enable;
        public bool SaveL2Enable;
        public bool SaveSameFile;
        public bool SaveFormatStepisColumn;
    }

    /// <summary>
    /// Passed unchanged to both Connect overloads; any request the caller leaves unset stays false.
    /// </summary>
    public class CommRequests
    {
        public bool RD;
        public bool D1;
        public bool D2;
        public bool LV;
        public bool L2;
        public bool IA;
        public bool LS;
    }

    /// <summary>
    /// Carries no data, like the other empty EventArgs classes here; subscribers learn only that
    /// the event fired.
    /// </summary>
    public class UpdateSettingDataEvent : EventArgs
    {
        
    }

    public class SaveEvent : EventArgs
    {
        public bool IOSetting;
        public bool DetectionSetting;
        public bool NeedAreaSet;
    }

    public class RecordDataUpdatedEvent : EventArgs
    {
        /// <summary>
        /// The constructor stores the caller's array reference, so subscribers see the same array
        /// the sender passed.
        /// </summary>
        public byte[] RecordData;

        public RecordDataUpdatedEvent(byte[] data)
        {
            this.RecordData = data;
        }
    }

    public class RefreshViewEvent : EventArgs
    {
        
    }

    public class RefreshParamViewEvent : EventArgs
    {
        
    }

    public class SetBlinkDetectLEDEvent : EventArgs
    {
        public byte LEDNo;
        public string Text;
        public System.Drawing.Color DrawingColor;

        public SetBlinkDetectLEDEvent(byte ledno, string text, System.Drawing.Color color)
        {
            this.LEDNo = ledno;
            this.Text = text;
            this.DrawingColor = color;
        }
    }

    public class BlinkDetectLEDEvent : EventArgs
    {
        public byte LEDStatus;
        public bool SystemSound;
        public BlinkDetectLEDEvent(byte status, bool sound)
        {
            this.LEDStatus = status;
            this.SystemSound = sound;
        }
    }

    public class ChangeNetworkEvent : EventArgs
    {
        public String MainCurrentIPAddr;
        public String SubCurrentIPAddr;
        public String MainNewIPAddr;
        public String SubNewIPAddr;

        public ChangeNetworkEvent(string mainCurIP, string subCurIP, string mainNewIP, string subNewIP)
        {
            MainCurrentIPAddr = mainCurIP;
            SubCurrentIPAddr = subCurIP;
            MainNewIPAddr = mainNewIP;
            SubNewIPAddr = subNewIP;
        }
    }

    public class ChangePasswordEvent : EventArgs
    {
        public String ID;
        public String Password;

        public ChangePasswordEvent(string id, string password)
        {
            ID = id;
            Password = password;
        }
    }

    public class AuthFailedEvent : EventArgs
    {
        public bool ID;
        public bool Password;

        public AuthFailedEvent(bool id, bool passwd)
        {
            ID = id;
            Password = passwd;
        }
    }

    public class PlayFormClosedEvent : EventArgs
    {
    }

    public class SetMaskingListEvent : EventArgs
    {
        public string[] SelectList;
        public int SelectedIndex;

        public SetMaskingListEvent(string[] list, int index)
        {
            SelectList = list;
            SelectedIndex = index;
        }
    }

    public class ExecuteAreaSetEvent : EventArgs
    {

    }

    public class PluginSuccessEvent : EventArgs
    {
        /// <summary>
        /// The constructor never sets this, so it stays at the enum's zero value, SUCCESS, unless
        /// assigned afterwards.
        /// </summary>
        public PluginEventResult Result;
        public string Message;

        public PluginSuccessEvent(string message)
        {
            Message = message;
        }
    }

    public class PluginFailedEvent : EventArgs
    {
        public string Message;

        public PluginFailedEvent(string message)
        {
            Message = message;
        }
    }

    public class PluginIncompatibleEvent : EventArgs
    {
        public string Message;

        public PluginIncompatibleEvent(string message)
        {
            Message = message;
        }
    }

    /// <summary>
    /// Path is the DLL file and ClsName the full type name found in it; together they are enough to
    /// create the object later, as long as the file is still there.
    /// </summary>
    public class PluginInfo
    {
        public string Path;
        public string ClsName;

        public PluginInfo(string path, string clsName)
        {
            this.Path = path;
            this.ClsName = clsName;
        }

        public T CreateInstance<T>()
        {
            // Loads the assembly from Path on each call and asks it for ClsName by name; if that
            // type isn't found, CreateInstance yields null, which casts to null for an interface
            // T.
            try
            {
                // アセンブリ読み出し
                Assembly asm = Assembly.LoadFrom(Path);
                // アセンブリから型名を指定してインスタンス生成
                T instance = (T)asm.CreateInstance(ClsName);
                return instance;
            }
            catch
            {
                // Any failure ends here, whether the load fails, the type is missing or the class
                // doesn't implement T, so callers must check for null (the default for interfaces)
                // instead of catching.
                return default(T);
            }
        }
    }

    /// <summary>
    /// FindPlugins throws this to leave its try block when the folder is missing; its outer catch
    /// absorbs it, so it never reaches that method's callers.
    /// </summary>
    [Serializable()]
    class PluginInfoException : Exception    //Exception継承クラス
    {
        public PluginInfoException() : base() { }
        public PluginInfoException(string msg) : base(msg) { }
        public PluginInfoException(string msg, Exception inner) : base(msg, inner) { }
    }

    public class PluginInfos
    {
        /// <summary>
        /// Set only by the two-argument constructor; a later direct call to FindPlugins replaces
        /// PluginInfoList without updating Count, and the parameterless constructor leaves Count at
        /// 0 with a null list.
        /// </summary>
        public int Count;

        // プラグインフォルダ下にあるプラグインインファイルのセットを持つリスト
        public System.Collections.Generic.List<PluginInfo> PluginInfoList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PluginInfos()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="path">プラグインフォルダパス "\\"でクォートしてください</param>
        public PluginInfos(string path, string[] interfaceName)
        {
            // Dllのファイル一覧取得 (プラグインとして正しいか不明)
            FindPlugins(path, interfaceName);

            Count = PluginInfoList.Count;
        }

        /// <summary>
        /// 指定フォルダからプラグインを探す
        /// </summary>
        /// <param name="folder"></param>
        public void FindPlugins(string folder, string[] iName)
        {
            // Built locally and assigned at the end, so each call replaces PluginInfoList with a
            // fresh list, possibly empty, even when the folder doesn't exist.
            System.Collections.Generic.List<PluginInfo> pluginInfos = new System.Collections.Generic.List<PluginInfo>();

            try
            {
                // 存在チェック
                if (!Directory.Exists(folder))
                {
                    // Jumps to the outer catch below; the result is an empty plugin list rather
                    // than an error.
                    throw new PluginInfoException();
                }

                //
                // 指定ディレクトリ以下のdllファイルの一覧を取得
                //
                string[] dllFiles = Directory.GetFiles(folder, "*.dll");

                // dllファイルの数だけ、処理
                foreach (string path in dllFiles)
                {
                    // Dll読み出し
                    Assembly assembly;
                    // A file that can't be loaded as a .NET assembly is skipped without any
                    // report.
                    try { assembly = Assembly.LoadFrom(path); } catch { continue; }

                    // 
                    // プラグインとして適切かを取得
                    // 
                    try {
                        // 指定インターフェイスを実装したクラスを探す
                        foreach (Type type in assembly.GetTypes())
                        {
                            // クラスかつ、publicアクセスかつ、抽象クラスでない
                            if (type.IsClass && type.IsPublic && !type.IsAbstract)
                            {
                                // Entries are added per interface name in iName order, and the
                                // loop stops at the first name the type doesn't implement. With
                                // iName = {A, B}: a class implementing both is added twice, one
                                // implementing only A once, and one implementing only B not at
                                // all.
                                foreach (string name in iName)
                                {
                                    // The interface is looked up by its name string, not by a Type
                                    // reference.
                                    if (type.GetInterface(name) != null)
                                    {
                                        // 指定インターフェイスを実装するクラスが見つかったら、情報を生成して返す
                                        pluginInfos.Add(new PluginInfo(path, type.FullName));
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }catch {
                        // formのデザイナーファイルのDLL読み込みに不具合出るかもしれん。
                        // 読み込むのは良いけど、「GetTypes」した時にやらかすかもしれん。
                    }
                }
            }
            catch
            {
                // プラグインが見つからないので、プラグイン無しで起動処理実行
                // おそらく、Exceptionが起きない処理なので、なにも表示しない。
            }

            // Assigned after both catch blocks, so entries collected before a failure are kept. If
            // GetTypes throws for one DLL, that DLL's earlier matches stay and the scan moves on
            // to the next file.
            PluginInfoList = pluginInfos;
        }
    }

    /// <summary>
    /// Argument to IPlugin.ShowHelp; it selects which help topic the plugin shows.
    /// </summary>
    public enum HelpLocation
    {
        APP_MENU_CONNECTIONSETTINGS,
        APP_MENU_TOOLS,
        APP_MENU_VIEW,
        APP_MENU_REDSCANMANAGERSETTINGS,
        APP_MENU_CONNECT,
        Auth,
        SENSOR,
        TOOLS,
        VIEW,
        MAP,
        QuickStart,
        SettingMain,
        SettingInput,
        SettingOutput
    }

    /// <summary>
    /// The host window handed to a plugin's Run. The plugins only keep it.
    /// </summary>
    public interface IMainForm
    {
    }

    /// <summary>
    /// Because it also extends IProduct and IPlugin, a detector plugin exposes the product and
    /// plugin name properties, Run, Stop and ShowHelp, and the Success, Failed and Incompatible
    /// events, on top of the members below.
    /// </summary>
    public interface ILaserDetector : IProduct, IPlugin
    {
        // イベント処理
        event EventHandler<RecordDataUpdatedEvent> RecordDataUpdated;
        event EventHandler<RefreshViewEvent> RefreshView;
        event EventHandler<RefreshParamViewEvent> RefreshParamView;
        event EventHandler<SetBlinkDetectLEDEvent> SetBlinkDetectLED;
        event EventHandler<BlinkDetectLEDEvent> BlinkDetectLED;
        event EventHandler<ChangeNetworkEvent> ChangeNetwork;
        event EventHandler<ChangePasswordEvent> ChangePassword;
        event EventHandler<AuthFailedEvent> AuthFailed;
        event EventHandler<PlayFormClosedEvent> PlayFormClosed;
        event EventHandler<SetMaskingListEvent> SetMaskingList;
        event EventHandler<ExecuteAreaSetEvent> ExecuteAreaSet;

        /// <summary>
        /// Plug-inとやり取りをする時のプロパティやメソッドの宣言
        /// </summary>
        Alvaro.Utils.Lists.ListTable DetectorInfo { get; }
        Alvaro.Utils.Lists.ListTable DetectorParam { get; }
        bool IsConnected { get; }
        bool IsAreaSet { get; }
        bool IsFactoryRecording { get; }
        Int32 Unit { get; set; }
        Int32 MenuIconSize { get; set; }
        string SerialNo { get; }
        string ID { get; }
        string Password { get; }

        void Connect(System.Net.IPAddress ip, Int32 port, string id, string password, CommRequests requests, Int32 rec);
        /// <summary>
        /// Same as the overload above, with an extra srcport argument placed before the
        /// credentials.
        /// </summary>
        void Connect(System.Net.IPAddress ip, Int32 port, Int32 srcport, string id, string password, CommRequests requests, Int32 rec);
        void DisConnect();
        void ShowSettingWindow(bool vertical, bool horizontal, float zoom);
        void ShowIOSettingWindow();
        void ShowNetworkSettingWindow();
        void ShowPasswordSettingWindow();
        void ShowRecordWindow();
        void ShowPlayWindow();
        void ShowImportExportWindow();
        void SetArea();
        void GetAreaBitmap(System.Drawing.Graphics g, Alvaro.Detector.Laser.Map.MapConfigure config);
        Int32 GetRecordData(Int32 enable);
        void ChangeMaskingAllocatingSetting(string filename);
        void TelnetFunction(bool enable);
        void SaveData(SaveSettings settings);
    }

    /// <summary>
    /// Extends only IProduct, so a settings component has no Run, Stop or plugin events; it reports
    /// back to the host only through Save and UpdateSettingData.
    /// </summary>
    public interface ILaserDetectorSetting : IProduct
    {
        // イベント処理
        event EventHandler<SaveEvent> Save;
        event EventHandler<UpdateSettingDataEvent> UpdateSettingData;

        /// <summary>
        /// Plug-inとやり取りをする時のプロパティやメソッドの宣言
        /// </summary>
        int Unit { get; set; }
        int MenuIconSize { get; set; }
        Alvaro.Detector.Laser.Map.MapData SensingMapData { get; set; }
        string Version { get; set; }

        void ShowSettingWindow(bool vertical, bool horizontal, float zoom);
        void ShowIOSettingWindow();
    }

    /// <summary>
    /// The host calls Run with its IMainForm and Stop to end the plugin; the three events below
    /// each carry a Message string back to the host.
    /// </summary>
    public interface IPlugin
    {
        // イベント処理
        event EventHandler<PluginSuccessEvent> Success;
        event EventHandler<PluginFailedEvent> Failed;
        event EventHandler<PluginIncompatibleEvent> Incompatible;

        /// <summary>
        /// Plug-inとやり取りをする時のプロパティやメソッドの宣言
        /// </summary>
        String PluginName { get; }
        String PluginCompany { get; }
        String PluginVersion { get; }
        String PluginDescription { get; }
        
        void Run(IMainForm iform);
        void Stop();
        void ShowHelp(HelpLocation location);
    }

    public interface IProduct
    {
        String ProductCompany { get; }
        String ProductModel { get; }
    }

    /// <summary>
    /// Within this code, only PluginSuccessEvent.Result uses this type; SUCCESS is the zero value,
    /// so it is what an unset field holds.
    /// </summary>
    public enum PluginEventResult
    {
        SUCCESS,            // Success
        FAILED,             // Failed
        INCOMPATIBLE        // Version mismatch
    }
}

/*
 * Holds the option-form settings, copies them with Clone, and moves them to and from an XML file.
 * LoginHide is left out of the XML by XmlIgnore. SaveToXmlFile and LoadFormFile instead store and
 * read it through RLSRegistryCtrl. LoadFormFile copies the values into the existing instance, so
 * code holding a reference to it sees the loaded settings.
 */
using Alvaro.Utils.IO;
using System;

namespace RLSManager
{
    /// <summary>
    /// オプションフォーム設定
    /// </summary>
    public class OptionFormConfiguration : ICloneable
    {
        // 表示色
        public int ColorMode { get; set; }
        // 単位系
        public int Unit { get; set; }
        // 処理速度
        public int Performance { get; set; }
        // 物体形状
        public int ObjectShape { get; set; }
        // プロパティを閉じる
        public bool PropertiesHide { get; set; }
        // メニューアイコンサイズ
        public int MenuIconSize { get; set; }
        // エッジ検出ビームウィンドウ表示チェックボックス
        public int DrawEdgeDetectionArea { get; set; }
        // ログイン画面を最初に表示しない
        [System.Xml.Serialization.XmlIgnore]
        public bool LoginHide { get; set; }
        // 表示言語
        public LANGUAGE Lang { get; set; }
        // ソースポート
        public int SourcePort { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OptionFormConfiguration()
        {
            // MenuIconSize and DrawEdgeDetectionArea are not set here, so they start at the int
            // default of 0.
            ColorMode = 0;
            Unit = 0;
            Performance = 0;
            ObjectShape = 0;
            LoginHide = false;
            PropertiesHide = false;
            Lang = LANGUAGE.en;
            SourcePort = 0;
        }

        /// <summary>
        /// オブジェクトのクローンを返します
        /// </summary>
        /// <returns>オブジェクトのクローン</returns>
        public object Clone()
        {
            // Copies each of the ten properties one by one into a new instance; a property added
            // later must be added here too or clones lose it.
            OptionFormConfiguration formConf = new OptionFormConfiguration();
            formConf.ColorMode = this.ColorMode;
            formConf.Unit = this.Unit;
            formConf.Performance = this.Performance;
            formConf.ObjectShape = this.ObjectShape;
            formConf.PropertiesHide = this.PropertiesHide;
            formConf.MenuIconSize = this.MenuIconSize;
            formConf.DrawEdgeDetectionArea = this.DrawEdgeDetectionArea;
            formConf.LoginHide = LoginHide;
            formConf.Lang = this.Lang;
            formConf.SourcePort = this.SourcePort;
            return formConf;
        }

        /// <summary>
        /// XMLシリアライズ
        /// </summary>
        public void SaveToXmlFile(string path)
        {
            // The XML gets every property except LoginHide, which the next two lines write to the
            // registry instead.
            XmlFileIO.SerializeSaveXmlToFile(path, typeof(OptionFormConfiguration), this);
            RLSRegistryCtrl regx = new RLSRegistryCtrl();
            regx.SetLoginFormHide(LoginHide);
        }

        /// <summary>
        /// XMLのデシリアライズ
        /// </summary>
        public void LoadFormFile(string path)
        {
            try
            {
                // If the file is missing or cannot be parsed, the catch leaves every property as
                // it was, LoginHide included, because the registry read comes after this line.
                OptionFormConfiguration form = (OptionFormConfiguration)XmlFileIO.DeserializeXmlFromFile(path, typeof(OptionFormConfiguration));
                this.ColorMode = form.ColorMode;
                this.Unit = form.Unit;
                this.Performance = form.Performance;
                this.ObjectShape = form.ObjectShape;
                this.PropertiesHide = form.PropertiesHide;
                this.MenuIconSize = form.MenuIconSize;
                this.DrawEdgeDetectionArea = form.DrawEdgeDetectionArea;
                this.Lang = form.Lang;
                this.SourcePort = form.SourcePort;

                // LoginHide is taken from the registry, not the file, and only after the XML load
                // has succeeded.
                RLSRegistryCtrl regx = new RLSRegistryCtrl();
                this.LoginHide = regx.IsLoginFormHide();
            }
            catch
            {
                //XMLパースに失敗したらデフォルトで
            }
        }
    }
}

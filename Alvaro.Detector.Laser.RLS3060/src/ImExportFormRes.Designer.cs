namespace Alvaro.Detector.Laser.RLS3060
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ImExportFormRes
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ImExportFormRes()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Alvaro.Detector.Laser.RLS3060.ImExportFormRes", typeof(ImExportFormRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string FILESAVEDIALOG_FILE_EXTEND
        {
            get
            {
                return ResourceManager.GetString("FILESAVEDIALOG_FILE_EXTEND", resourceCulture);
            }
        }

        internal static string FILESAVEDIALOG_TITLE
        {
            get
            {
                return ResourceManager.GetString("FILESAVEDIALOG_TITLE", resourceCulture);
            }
        }

        internal static string FILESELDIALOG_FILE_EXTEND
        {
            get
            {
                return ResourceManager.GetString("FILESELDIALOG_FILE_EXTEND", resourceCulture);
            }
        }

        internal static string FILESELDIALOG_TITLE
        {
            get
            {
                return ResourceManager.GetString("FILESELDIALOG_TITLE", resourceCulture);
            }
        }

        internal static string MESSAGE_CONFIRM_DELETE
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_CONFIRM_DELETE", resourceCulture);
            }
        }

        internal static string MESSAGE_FAILED_IMPORT
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_FAILED_IMPORT", resourceCulture);
            }
        }

        internal static string MESSAGE_INVALID_MODEL
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_INVALID_MODEL", resourceCulture);
            }
        }

        internal static string MESSAGE_SELECT_SETTING
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_SELECT_SETTING", resourceCulture);
            }
        }
    }
}

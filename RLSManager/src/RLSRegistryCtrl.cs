/*
 * Stores and reads login settings (user ID, password and a flag that hides the login form) under
 * one key of HKEY_LOCAL_MACHINE. Readers throw RLSRegistryCtrlNullException when the key does not
 * exist yet, while writers create it, so the first Set call lets later reads succeed. User ID and
 * password are kept encoded by Base64Enc with UTF-8. IsLoginFormHide and SetLoginFormHide read and
 * write the Hide value on its own.
 */
using System;
using Microsoft.Win32;

using Alvaro.OriginalCtrl.Login;
using Alvaro.Utils.Encode;

namespace RLSManager
{
    /// <summary>
    /// ログイン情報を取得するのに使いますた
    /// </summary>
    public class RLSRegistryCtrl
    {
        public RLSRegistryCtrl()
        {
        }


        /// <summary>
        /// ログイン情報を取得します
        /// </summary>
        /// <returns></returns>
        public LoginConfiguration GetLoginConfiguration()
        {
            RegistryKey sub = OpenReadOnlyRegistry(@"Software\ALVARO\REDSCAN Manager2\Security");
            // A missing key means nothing was ever saved, so callers get an exception rather than
            // an empty configuration.
            if (sub == null)
            {
                throw new RLSRegistryCtrlNullException();
            }
            LoginConfiguration conf = new LoginConfiguration();
            Base64Enc dec = new Base64Enc("UTF-8");

            // Decoded with the same UTF-8 Base64Enc that SetLoginConfiguration encodes with, so
            // both sides must keep the same encoding.
            conf.UserID = dec.Decode((String)sub.GetValue("UserID"));
            conf.Password = dec.Decode((String)sub.GetValue("Password"));

            Object obj = sub.GetValue("Hide");
            // Hide is optional; when the value is absent, conf.Hide keeps the default from
            // LoginConfiguration.
            if (obj != null)
            {
                conf.Hide = Convert.ToBoolean(obj);
            }

            return conf;
        }

        public void SetLoginConfiguration(LoginConfiguration conf)
        {
            RegistryKey sub = OpenWritableRegistry(@"Software\ALVARO\REDSCAN Manager2\Security");
            if (sub == null)
            {
                // Creating or writing under HKEY_LOCAL_MACHINE usually needs administrator rights,
                // so this can throw for a standard user.
                sub = Registry.LocalMachine.CreateSubKey(@"Software\ALVARO\REDSCAN Manager2\Security");
            }
            Base64Enc enc = new Base64Enc("UTF-8");

            // SetValue stores a bool as the string "True" or "False", which Convert.ToBoolean in
            // the readers parses back.
            sub.SetValue("Hide", conf.Hide);
            sub.SetValue("UserID", enc.Encode(conf.UserID));
            sub.SetValue("Password", enc.Encode(conf.Password));
        }

        public bool IsLoginFormHide()
        {
            RegistryKey sub = OpenReadOnlyRegistry(@"Software\ALVARO\REDSCAN Manager2\Security");
            if (sub == null)
            {
                throw new RLSRegistryCtrlNullException();
            }

            Object obj = sub.GetValue("Hide");
            // Unlike a missing key, which throws, a missing Hide value counts as not hidden.
            if (obj == null)
            {
                return false;
            }

            return Convert.ToBoolean(obj);
        }


        public void SetLoginFormHide(bool hide)
        {
            RegistryKey sub = OpenWritableRegistry(@"Software\ALVARO\REDSCAN Manager2\Security");
            if (sub == null)
            {
                sub = Registry.LocalMachine.CreateSubKey(@"Software\ALVARO\REDSCAN Manager2\Security");
            }

            sub.SetValue("Hide", hide);
        }


        /// <summary>
        /// レジストリキーを書き込み不可で読み込みます    
        /// 存在しないときはnullを返します
        /// </summary>
        /// <param name="path">キーのPath</param>
        /// <returns>存在しないときはnull</returns>
        private RegistryKey OpenReadOnlyRegistry(String path)
        {
            RegistryKey sub = Registry.LocalMachine.OpenSubKey(path, false);
            return sub;
        }


        /// <summary>
        /// レジストリキーを書き込み可能で読み込みます    
        /// 存在しないときはnullを返します
        /// </summary>
        /// <param name="path">キーのPath</param>
        /// <returns>存在しないときはnull</returns>
        private RegistryKey OpenWritableRegistry(String path)
        {
            RegistryKey sub = Registry.LocalMachine.OpenSubKey(path, true);
            return sub;
        }
    }
   

    /// <summary>
    /// Thrown by the readers when the login key does not exist.
    /// </summary>
    [Serializable]
    class RLSRegistryCtrlNullException : Exception
    {
        public RLSRegistryCtrlNullException()
            : base()
        {
        }

        public RLSRegistryCtrlNullException(String msg)
            : base(msg)
        {
        }

        public RLSRegistryCtrlNullException(String msg, Exception inner)
            : base(msg, inner)
        {
        }
    }
}

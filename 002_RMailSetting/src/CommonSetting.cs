/*
 * Keeps a set of login ids, passwords, a second password and a shop URL in one binary file in the
 * current user's roaming application data folder, each value encrypted with StringCrypt. The
 * constructor creates the folder if needed and loads the file if there is one, so a new instance
 * already holds the saved values. The properties decrypt on read and encrypt on write against an
 * in-memory CommonSettingData. Nothing reaches the disk until Save serializes that whole object
 * again. Load reads through CommonSettingBinder, which accepts only CommonSettingData.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using RMailSetting;

namespace CommonSettings
{
    /// <summary>
    /// 各モールのログイン情報（ユーザー毎、暗号化して保存）
    /// </summary>
    public class CommonSetting
    {
        /// <summary>
        /// Holds every value in encrypted form; it starts as a fresh object of empty strings and is
        /// replaced as a whole when Load finds the file.
        /// </summary>
        private CommonSettingData set = new CommonSettingData();
        /// <summary>
        /// Set by the constructor and ending in a separator, because Save and Load build the full
        /// path by plain concatenation with filename.
        /// </summary>
        private string filepath = "";
        private string filename = "common_set";

        public CommonSetting()
        {
            // ApplicationData is the per-user roaming folder, so each Windows user gets a separate
            // settings file.
            filepath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\JIVE\";
            if (!Directory.Exists(filepath))
                Directory.CreateDirectory(filepath);

            // Loading here means properties read right after construction return saved values;
            // with no file, set keeps its empty defaults.
            Load();
        }

        public void Save()
        {
            // FileMode.Create truncates an existing file, so each Save rewrites every field,
            // including ones this instance never changed.
            FileStream fs = new FileStream(filepath + filename, FileMode.Create, FileAccess.Write);
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(fs, set);
            fs.Close();
        }

        public void Load()
        {
            if (File.Exists(filepath + filename))
            {
                using (FileStream fs = new FileStream(filepath + filename, FileMode.Open, FileAccess.Read))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    // With this binder, a stream that names any type other than CommonSettingData
                    // makes Deserialize throw SerializationException; nothing catches it, so it
                    // leaves Load and, on first use, the constructor.
                    bf.Binder = new CommonSettingBinder();
                    set = (CommonSettingData)bf.Deserialize(fs);
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Every property follows this pattern over one field of set: the getter returns
        /// StringCrypt.Decrypt of the stored text and the setter stores StringCrypt.Encrypt of the
        /// value, so set never holds plain text and a change is lost unless Save follows.
        /// </summary>
        public string R_login_id
        {
            get
            {
                return StringCrypt.Decrypt(set.r_login_id);
            }
            set
            {
                set.r_login_id = StringCrypt.Encrypt(value);
            }
        }
        public string R_login_pass
        {
            get
            {
                return StringCrypt.Decrypt(set.r_login_pass);
            }
            set
            {
                set.r_login_pass = StringCrypt.Encrypt(value);
            }
        }
        public string R_user_id
        {
            get
            {
                return StringCrypt.Decrypt(set.r_user_id);
            }
            set
            {
                set.r_user_id = StringCrypt.Encrypt(value);
            }
        }
        public string R_user_pass
        {
            get
            {
                return StringCrypt.Decrypt(set.r_user_pass);
            }
            set
            {
                set.r_user_pass = StringCrypt.Encrypt(value);
            }
        }
        public string Y_japan_id
        {
            get
            {
                return StringCrypt.Decrypt(set.y_japan_id);
            }
            set
            {
                set.y_japan_id = StringCrypt.Encrypt(value);
            }
        }
        public string Y_japan_pass
        {
            get
            {
                return StringCrypt.Decrypt(set.y_japan_pass);
            }
            set
            {
                set.y_japan_pass = StringCrypt.Encrypt(value);
            }
        }
        public string A_id
        {
            get
            {
                return StringCrypt.Decrypt(set.a_id);
            }
            set
            {
                set.a_id = StringCrypt.Encrypt(value);
            }
        }
        public string A_pass
        {
            get
            {
                return StringCrypt.Decrypt(set.a_pass);
            }
            set
            {
                set.a_pass = StringCrypt.Encrypt(value);
            }
        }
        public string B_id
        {
            get
            {
                return StringCrypt.Decrypt(set.b_id);
            }
            set
            {
                set.b_id = StringCrypt.Encrypt(value);
            }
        }
        public string B_pass
        {
            get
            {
                return StringCrypt.Decrypt(set.b_pass);
            }
            set
            {
                set.b_pass = StringCrypt.Encrypt(value);
            }
        }
        public string C_id
        {
            get
            {
                return StringCrypt.Decrypt(set.c_id);
            }
            set
            {
                set.c_id = StringCrypt.Encrypt(value);
            }
        }
        public string C_pass
        {
            get
            {
                return StringCrypt.Decrypt(set.c_pass);
            }
            set
            {
                set.c_pass = StringCrypt.Encrypt(value);
            }
        }
        public string C_pass2
        {
            get
            {
                return StringCrypt.Decrypt(set.c_pass2);
            }
            set
            {
                set.c_pass2 = StringCrypt.Encrypt(value);
            }
        }
        public string C_shop_url
        {
            get
            {
                return StringCrypt.Decrypt(set.c_shop_url);
            }
            set
            {
                set.c_shop_url = StringCrypt.Encrypt(value);
            }
        }
    }

    /// <summary>
    /// The binder matches this type's full name, so renaming the class or its namespace would make
    /// files written under the old name fail to load.
    /// </summary>
    [Serializable()]
    public class CommonSettingData
    {
        public string r_login_id = "";
        public string r_login_pass = "";
        public string r_user_id = "";
        public string r_user_pass = "";
        public string y_japan_id = "";
        public string y_japan_pass = "";
        public string a_id = "";
        public string a_pass = "";
        public string b_id = "";
        public string b_pass = "";
        public string c_id = "";
        public string c_pass = "";
        public string c_pass2 = "";
        public string c_shop_url = "";
    }

    sealed class CommonSettingBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            // Only the type name is compared; assemblyName is ignored.
            if (typeName == typeof(CommonSettingData).FullName)
                return typeof(CommonSettingData);
            throw new SerializationException("Unexpected type in settings file.");
        }
    }
}

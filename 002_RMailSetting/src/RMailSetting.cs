/*
 * Keeps four mail account strings encrypted in memory and persists them to a binary file in a
 * subfolder of the user's roaming application-data folder. The constructor creates that folder and
 * calls Load, which replaces the default Settings with the file's contents when the file exists
 * and copies its fields into the private mirror fields. Setters encrypt through StringCrypt and
 * update both the mirror field and the Settings object, and getters decrypt the mirror field.
 * Nothing reaches disk until Save serializes the Settings object.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace RMailSetting
{
    public class RMailSetting
    {
        /// <summary>
        /// Starts with empty strings, so Load still has values to copy when no file exists yet.
        /// </summary>
        private Settings set = new Settings();
        private string filepath = "";
        private string filename = "r_mail";

        private string r_mail = "";
        private string r_mail_name = "";
        private string r_smtp_authid = "";
        private string r_smtp_authpass = "";

        public RMailSetting()
        {
            // The folder must exist before Save, because FileMode.Create creates a missing file
            // but not a missing folder.
            filepath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\JIVE\";
            if (!Directory.Exists(filepath))
                Directory.CreateDirectory(filepath);

            Load();
        }

        public void Save()
        {
            SaveToBinaryFile(set, filepath + filename);
        }

        public void Load()
        {
            // When the file is missing, set keeps what it already holds, so a fresh instance has
            // empty strings and every getter returns "".
            if (File.Exists(filepath + filename))
            {
                set = (Settings)LoadFromBinaryFile(filepath + filename);
            }
            r_mail = set.r_mail;
            r_mail_name = set.r_mail_name;
            r_smtp_authid = set.r_smtp_authid;
            r_smtp_authpass = set.r_smtp_authpass;
        }

        private object LoadFromBinaryFile(string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                BinaryFormatter bf = new BinaryFormatter();
                // Limits deserialization to the Settings type; any other type name in the stream
                // raises SerializationException.
                bf.Binder = new SettingsBinder();
                object retObject = bf.Deserialize(fs);
                fs.Close();
                return retObject;
            }
        }

        private void SaveToBinaryFile(object obj, string path)
        {
            // FileMode.Create truncates and overwrites an existing file.
            FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write);
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(fs, obj);
            fs.Close();
        }

        public string R_mail
        {
            get
            {
                return StringCrypt.Decrypt(r_mail);
            }
            set
            {
                // Encrypt maps null or "" to "", so assigning null stores "" and the getter then
                // returns "".
                r_mail = StringCrypt.Encrypt(value);
                set.r_mail = StringCrypt.Encrypt(value);
            }
        }
        public string R_mail_name
        {
            get
            {
                return StringCrypt.Decrypt(r_mail_name);
            }
            set
            {
                r_mail_name = StringCrypt.Encrypt(value);
                set.r_mail_name = StringCrypt.Encrypt(value);
            }
        }
        public string R_smtp_authid
        {
            get
            {
                return StringCrypt.Decrypt(r_smtp_authid);
            }
            set
            {
                r_smtp_authid = StringCrypt.Encrypt(value);
                set.r_smtp_authid = StringCrypt.Encrypt(value);
            }
        }
        public string R_smtp_authpass
        {
            get
            {
                return StringCrypt.Decrypt(r_smtp_authpass);
            }
            set
            {
                r_smtp_authpass = StringCrypt.Encrypt(value);
                set.r_smtp_authpass = StringCrypt.Encrypt(value);
            }
        }
    }

    [Serializable()]
    public class Settings
    {
        public string r_mail = "";
        public string r_mail_name = "";
        public string r_smtp_authid = "";
        public string r_smtp_authpass = "";
    }

    sealed class SettingsBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            // Only the type's full name is compared; the assembly name is ignored.
            if (typeName == typeof(Settings).FullName)
                return typeof(Settings);
            throw new SerializationException("Unexpected type in settings file.");
        }
    }

}

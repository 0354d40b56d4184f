/*
 * Holds the application's user settings, saves them to an XML file and reads them back, and also
 * writes a second file with the login name and password. XmlSerializer writes each public
 * read-write property. Password is skipped and ProtectedPassword is written in its place under the
 * element name Password, so the file carries the password only as Windows DPAPI data protected for
 * the current user. Reading the file unprotects it again. Serialize writes both files, and the
 * static DeSerialize returns a new instance or null. Equals compares every setting field by field,
 * and Clone makes a copy that can be changed and then compared with the original.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace GalbeRia
{
    /// <summary>
    /// The fields are internal so code in the same assembly can reach them directly, while the
    /// public properties are what XmlSerializer reads and writes, since it skips non-public
    /// members.
    /// </summary>
    public class MainSettings
    {
        #region private variables
        /// <summary>
        /// Both credentials start as empty strings so that Trim, ToUpper and Protect in Serialize
        /// have a value to work on even when nothing has been entered.
        /// </summary>
        internal string username = "";
        internal string password = "";
        internal int top, left, width, height;
        internal bool iconic, zoomed;
        /// <summary>
        /// All of these flags start false except setESM, which the constructor sets to true.
        /// </summary>
        internal bool setESS, setESM, setNQS, setNQM, setRTYS, setRTYM;
        internal bool setYMS, setYMM, setCLS;
        internal bool set6ES;
        internal bool showSecondsInNotes;
        internal string timeZoneName;
        internal bool show24HourTime, flashTabs, colorTabs;
        #endregion
        /// <summary>
        /// XmlSerializer calls this constructor before it fills in the elements it finds, so these
        /// defaults remain for any setting that a loaded file does not contain.
        /// </summary>
        public MainSettings()
        {
            this.username = "";
            this.password = "";
            this.setESM = true;
            this.showSecondsInNotes = true;
            // Defaults to the Id of the machine's local time zone, and a TimeZoneName element in a
            // loaded file replaces it.
            this.timeZoneName = TimeZoneInfo.Local.Id;
        }
        #region public properties
        public string Username
        {
            get { return this.username; }
            set { this.username = value; }
        }
        /// <summary>
        /// Kept out of the XML so the plain password is never written, because ProtectedPassword
        /// carries it instead.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get { return this.password; }
            set { this.password = value; }
        }
        // The password as the settings file keeps it: protected for the current user
        [XmlElement("Password")]
        public string ProtectedPassword
        {
            // Each time the serializer reads this getter, the current password is protected
            // afresh.
            get { return Protect(this.password); }
            // On load the stored text is turned back into the plain password; see Unprotect for
            // text that is not protected data.
            set { this.password = Unprotect(value); }
        }
        public int Top
        {
            get { return this.top; }
            set { this.top = value; }
        }
        public int Left
        {
            get { return this.left; }
            set { this.left = value; }
        }
        public int Width
        {
            get { return this.width; }
            set { this.width = value; }
        }
        public int Height
        {
            get { return this.height; }
            set { this.height = value; }
        }
        public bool Iconic
        {
            get { return this.iconic; }
            set { this.iconic = value; }
        }
        public bool Zoomed
        {
            get { return this.zoomed; }
            set { this.zoomed = value; }
        }
        public bool SetESS
        {
            get { return this.setESS; }
            set { this.setESS = value; }
        }
        public bool SetESM
        {
            get { return this.setESM; }
            set { this.setESM = value; }
        }
        public bool SetNQS
        {
            get { return this.setNQS; }
            set { this.setNQS = value; }
        }
        public bool SetNQM
        {
            get { return this.setNQM; }
            set { this.setNQM = value; }
        }
        public bool SetRTYS
        {
            get { return this.setRTYS; }
            set { this.setRTYS = value; }
        }
        public bool SetRTYM
        {
            get { return this.setRTYM; }
            set { this.setRTYM = value; }
        }
        public bool SetYMS
        {
            get { return this.setYMS; }
            set { this.setYMS = value; }
        }
        public bool SetYMM
        {
            get { return this.setYMM; }
            set { this.setYMM = value; }
        }
        public bool SetCLS
        {
            get { return this.setCLS; }
            set { this.setCLS = value; }
        }
        public bool Set6ES
        {
            get { return this.set6ES; }
            set { this.set6ES = value; }
        }
        public bool ShowSecondsInNotes
        {
            get { return this.showSecondsInNotes; }
            set { this.showSecondsInNotes = value; }
        }
        public string TimeZoneName
        {
            get { return this.timeZoneName; }
            set { this.timeZoneName = value; }
        }
        public bool Show24HourTime
        {
            get { return this.show24HourTime; }
            set { this.show24HourTime = value; }
        }
        public bool FlashTabs
        {
            get { return this.flashTabs; }
            set { this.flashTabs = value; }
        }
        public bool ColorTabs
        {
            get { return this.colorTabs; }
            set { this.colorTabs = value; }
        }
        #endregion
        #region Serialization
        /// <summary>
        /// Serialize object to file
        /// </summary>
        /// <param name="Filename">Name the file to serialize to</param>
        public void Serialize(string Filename)
        {
            // Each file is written in its own try, so a failure on the XML file does not stop the
            // login file from being written, and neither failure reaches the caller.
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(MainSettings));
                // StreamWriter creates the file or overwrites an existing one.
                using (TextWriter w = new StreamWriter(Filename))
                    s.Serialize(w, this);
            }
            catch (Exception)
            {
            }

            try
            {
                using (StreamWriter w = new StreamWriter(PEAlerts.LoginFile))
                {
                    // The login file holds two lines: the user name trimmed and upper-cased, then
                    // the password trimmed, upper-cased and protected. For user " ab1 " and
                    // password "xyz" it gets "AB1" and the protected form of "XYZ".
                    w.WriteLine(username.Trim().ToUpper());
                    w.WriteLine(Protect(password.Trim().ToUpper()));
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Static method to retreive an object from a file
        /// </summary>
        /// <param name="Filename">File to deserialize the object from</param>
        /// <returns>An instance of the object that was saved to file </returns>
        public static MainSettings DeSerialize(string Filename)
        {
            //make sure the file exists
            if (!File.Exists(Filename))
                return null;
            
            // Returns null both when the file is missing and when it cannot be opened or parsed,
            // so a caller has to treat null as having no saved settings.
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(MainSettings));
                // FileMode.Open needs an existing file, and if the file has gone since the check
                // above, the exception is caught below and null is returned.
                using (FileStream fs = new FileStream(Filename, FileMode.Open))
                    return (MainSettings)s.Deserialize(fs);
            }
            catch (Exception)
            {
                return null;
            }
        }
        // Protect a password for the current user, so that no file keeps it as plain text
        internal static string Protect(string text)
        {
            // Converts the text to UTF-8, protects it with DPAPI under the current user's key and
            // no extra entropy, then Base64-encodes the bytes so they fit in an XML element or a
            // text line. Only the same Windows user can unprotect the result.
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(text), null, DataProtectionScope.CurrentUser));
        }
        // A password that an earlier settings file kept as plain text is taken as it is
        internal static string Unprotect(string text)
        {
            try
            {
                // Reverses Protect step by step: Base64 decode, DPAPI unprotect for the current
                // user, then UTF-8 decode.
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(text), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception)
            {
                // Text that is not Base64, or not data protected for this user, makes one of those
                // steps throw, and the text is then returned unchanged as the password.
                return text;
            }
        }
        /// <summary>
        /// Compares every setting in turn and stops at the first difference, with a null argument
        /// counting as different. Password is compared in plain form, not as protected text.
        /// </summary>
        public bool Equals(MainSettings settings)
        {
            if (settings == null)
                return false;
            if (this.Username != settings.Username)
                return false;
            if (this.Password != settings.Password)
                return false;
            if (this.Top != settings.Top)
                return false;
            if (this.Left != settings.Left)
                return false;
            if (this.Width != settings.Width)
                return false;
            if (this.Height != settings.Height)
                return false;
            if (this.Iconic != settings.Iconic)
                return false;
            if (this.Zoomed != settings.Zoomed)
                return false;
            if (this.SetESS != settings.SetESS)
                return false;
            if (this.SetESM != settings.SetESM)
                return false;
            if (this.SetNQS != settings.SetNQS)
                return false;
            if (this.SetNQM != settings.SetNQM)
                return false;
            if (this.SetRTYS != settings.SetRTYS)
                return false;
            if (this.SetRTYM != settings.SetRTYM)
                return false;
            if (this.SetYMS != settings.SetYMS)
                return false;
            if (this.SetYMM != settings.SetYMM)
                return false;
            if (this.SetCLS != settings.SetCLS)
                return false;
            if (this.Set6ES != settings.Set6ES)
                return false;
            if (this.ShowSecondsInNotes != settings.ShowSecondsInNotes)
                return false;
            if (this.TimeZoneName != settings.TimeZoneName)
                return false;
            if (this.Show24HourTime != settings.Show24HourTime)
                return false;
            if (this.FlashTabs != settings.FlashTabs)
                return false;
            if (this.ColorTabs != settings.ColorTabs)
                return false;
            return true;
        }
        /// <summary>
        /// Every field is a value type or an immutable string, so the shallow copy shares nothing
        /// that either copy could change in the other.
        /// </summary>
        public MainSettings Clone()
        {
            //do a shallow copy of this object
            return (MainSettings)this.MemberwiseClone();
        }
        #endregion
    }
}

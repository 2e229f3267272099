/*
 * Keeps the program's settings in static fields. init sets built-in defaults, load overwrites
 * whichever fields an XML file names, and save writes every field back in the layout load expects.
 * init has to run before load, because the loaders write into the Trace object and call
 * sensitivity.Clear(), and only init creates those objects. Passwords exist only as MD5 digests,
 * held as bytes and stored in the file as hex. The version-structure element picks
 * loadStructure_01 or loadStructure_02, and the second runs the first and then reads more keys
 * from the same sibling list.
 */
using System;
using System.Text;
using System.Xml;
using System.Globalization;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;
using System.Diagnostics;
using System.Xml.Schema;
using CalnoNix.Code.Basic;

namespace CalnoNix.Code.Basic
{
    public static class Config
    {
        /// <summary>
        /// Both change methods check this before hashing; passwordValid also compares it with the
        /// digest's byte count.
        /// </summary>
        public const int MinimumPasswordLength = 5;

        /// <summary>
        /// MD5 digest of the setup password. init sets it from built-in hex, then load or
        /// changeSetupPassword can replace it; changes reach disk only through save.
        /// </summary>
        private static byte[] pwd_setup_hash;
        private static byte[] pwd_expert_hash;
        /// <summary>
        /// Read and written through IDs 1 and 2 via getPlantID and getPlantFromInt.
        /// </summary>
        private static PlantType plant;

        /// <summary>
        /// Integer chart limits, kept apart from the double Nm limits below; init sets 55000 to
        /// 65000 here and -20.0 to 20.0 for Nm.
        /// </summary>
        public static int torqueMin_F;
        public static int torqueMax_F;
        public static double torqueMin_Nm;
        public static double torqueMax_Nm;

        /// <summary>
        /// Speed chart range, 0 to 500 after init.
        /// </summary>
        public static int speedMin;
        public static int speedMax;

        public static bool showUartLine;
        public static bool highlightActiveSensitivity;

        /// <summary>
        /// Stored as plain element text; init takes the default from
        /// Dirs.DefaultSensitivityExchangePath().
        /// </summary>
        public static string sensitivityExchangePath;

        /// <summary>
        /// loadStructure_01 resets this to ssDatasheet, so only a version 2 file can set it to
        /// anything else.
        /// </summary>
        public static SensitivitySource sensitivitySource;
        public static UserSensitivity sensitivity;

        /// <summary>
        /// Shared instance that the loaders write into field by field, so it must exist before load
        /// runs.
        /// </summary>
        public static TraceConfig Trace;

        /// <summary>
        /// Root element opened by save; load does not check the root name.
        /// </summary>
        private const string startElementName = "CalnoNix";

        private const string key_version_software = "version-software";
        private const string key_version_structure = "version-structure";
        private const string key_CreationDate = "date";

        private const string key_plant = "plant";

        private const string key_password_setup = "password_setup";
        private const string key_password_expert = "password_expert";

        private const string key_Chart_Torque_Min_F = "Chart.Torque.Min";
        private const string key_Chart_Torque_Max_F = "Chart.Torque.Max";

        private const string key_Chart_Torque_Min_Nm = "Chart.Torque.Min_Nm";
        private const string key_Chart_Torque_Max_Nm = "Chart.Torque.Max_Nm";

        private const string key_Chart_Speed_Min = "Chart.Speed.Min";
        private const string key_Chart_Speed_Max = "Chart.Speed.Max";

        private const string key_GUI_ShowUartLine = "GUI.ShowUARTLine";
        private const string key_GUI_HighlightActiveSensitivity = "GUI.HighlightActiveSensitivity";

        private const string key_trace_data_active = "Trace.Data.Active";
        private const string key_trace_data_hdr = "Trace.Data.WriteHeader";
        private const string key_trace_data_separator = "Trace.Data.Separator";
        private const string key_trace_data_addstateline = "Trace.Data.AddStateLine";

        private const string key_trace_lines_active = "Trace.PlainLines.Active";
        private const string key_trace_lines_separate = "Trace.PlainLines.SeparateTraces";

        private const string key_sensitivity_path = "Sensitivity.ExchangePath";
        private const string key_sensitivity_Source = "Sensitivity.Source";
        private const string key_sensitivity_Clockwise = "Sensitivity.Value.Clockwise";
        private const string key_sensitivity_CounterClockwise = "Sensitivity.Value.CounterClockwise";
        private const string key_sensitivity_Serial = "Sensitivity.Product.Serial";
        private const string key_sensitivity_ChangeDate = "Sensitivity.Dates.Changed";
        private const string key_sensitivity_CalibrationDate = "Sensitivity.Dates.Calibrated";

        /// <summary>
        /// Version written by save; loadStructure accepts 1 and 2.
        /// </summary>
        private const int structure_version = 2;

        /// <summary>
        /// Must run before load, since only it creates sensitivity and Trace. Calling it again
        /// discards loaded values and any changed passwords.
        /// </summary>
        public static void init()
        {
            pwd_setup_hash = hexStringToHash("1ECCC3A564C136B57B705AA82545333F");
            pwd_expert_hash = hexStringToHash("1e15e903733743c666e0c05fb901946b");

            torqueMin_F = 55000;
            torqueMax_F = 65000;

            torqueMin_Nm = -20.0;
            torqueMax_Nm = 20.0;

            speedMin = 0;
            speedMax = 500;

            plant = PlantType.ptAlsdorf;

            showUartLine = false;
            highlightActiveSensitivity = false;

            sensitivityExchangePath = Dirs.DefaultSensitivityExchangePath();

            sensitivity = new UserSensitivity();

            Trace = new TraceConfig();
        }

        /// <summary>
        /// ASCIIEncoding turns each non-ASCII character into '?', so such characters hash alike.
        /// </summary>
        private static byte[] encodePlainPassword(string plainPassword)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            return md5.ComputeHash(new System.Text.ASCIIEncoding().GetBytes(plainPassword));
        }

        /// <summary>
        /// Throws for fewer than five characters, and a null string fails on Length. Only the
        /// in-memory digest changes until save writes it out.
        /// </summary>
        public static void changeSetupPassword(string newPlainPassword)
        {
            if (newPlainPassword.Length < MinimumPasswordLength)
                throw new Exception("Password length is too short!");
            pwd_setup_hash = encodePlainPassword(newPlainPassword);
        }

        public static void changeExpertPassword(string newPlainPassword)
        {
            if (newPlainPassword.Length < MinimumPasswordLength)
                throw new Exception("Password length is too short!");
            pwd_expert_hash = encodePlainPassword(newPlainPassword);
        }

        /// <summary>
        /// Operator access needs no password and returns true at once. Setup and expert compare the
        /// MD5 digest of the input with the stored digest byte by byte. An unknown type or a
        /// zero-length stored digest throws instead of returning false.
        /// </summary>
        public static bool passwordValid(PasswordType passwordType, string plainPassword)
        {
            byte[] pwd;
            switch (passwordType)
            {
                case PasswordType.ptOperator:
                    return true;
                case PasswordType.ptSetup:
                    pwd = pwd_setup_hash;
                    break;
                case PasswordType.ptExpert:
                    pwd = pwd_expert_hash;
                    break;
                default:
                    throw new Exception("Internal Error: Unknown password type!");
            }

            if (pwd.Length <= 0)
                throw new Exception("Password is not defined correctly. Please re-install software for basic password.");

            byte[] digest = encodePlainPassword(plainPassword);

            // A stored digest of another length can never match, e.g. 30 hex digits in the file
            // give 15 bytes against MD5's 16.
            if (digest.Length != pwd.Length)
                return false;

            if (digest.Length < MinimumPasswordLength)
                return false;

            // Stops at the first differing byte.
            for (int i = 0; i < digest.Length; ++i)
            {
                if (pwd[i] != digest[i])
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Gives the IDs written to the file, and an enum value without an ID throws here.
        /// getPlantFromInt instead maps any unknown ID to ptAlsdorf, so an odd ID in a file falls
        /// back rather than throwing.
        /// </summary>
        private static int getPlantID(PlantType plantType)
        {
            switch (plantType)
            {
                case PlantType.ptAlsdorf:
                    return 1;
                case PlantType.ptJapan:
                    return 2;
                default:
                    throw new Exception("Internal Error: Unknown plant type!");
            }
        }

        private static PlantType getPlantFromInt(int plantType)
        {
            switch (plantType)
            {
                case 1:
                    return PlantType.ptAlsdorf;
                case 2:
                    return PlantType.ptJapan;
                default:
                    return PlantType.ptAlsdorf;
            }
        }

        /// <summary>
        /// Same scheme for the sensitivity source: 1 and 2 on disk, and unknown IDs read back as
        /// ssDatasheet.
        /// </summary>
        private static int getSensitivitySourceID(SensitivitySource src)
        {
            switch (src)
            {
                case SensitivitySource.ssDatasheet:
                    return 1;
                case SensitivitySource.ssUserDefined:
                    return 2;
                default:
                    throw new Exception("Internal Error: Unknown sensitivity source!");
            }
        }

        private static SensitivitySource getSensitivitySourceFromInt(int src)
        {
            switch (src)
            {
                case 1:
                    return SensitivitySource.ssDatasheet;
                case 2:
                    return SensitivitySource.ssUserDefined;
                default:
                    return SensitivitySource.ssDatasheet;
            }
        }

        /// <summary>
        /// Scans the siblings after node, not node itself, and updates only the elements it finds,
        /// so absent keys keep their current values. src is passed by ref because the enum is a
        /// value type. A malformed number or date throws and ends the load.
        /// </summary>
        public static void loadSensitivities(XmlNode node, ref SensitivitySource src, UserSensitivity sense, CultureInfo cultureInfo)
        {
            for (XmlNode item = node.NextSibling; item != null; item = item.NextSibling)
            {
                switch (item.Name)
                {
                    case key_sensitivity_Source:
                        src = getSensitivitySourceFromInt(Convert.ToInt32(item.InnerText));
                        break;
                    case key_sensitivity_Clockwise:
                        sense.valueCW = Convert.ToDouble(item.InnerText, cultureInfo);
                        break;
                    case key_sensitivity_CounterClockwise:
                        sense.valueCCW = Convert.ToDouble(item.InnerText, cultureInfo);
                        break;
                    case key_sensitivity_Serial:
                        sense.serialNumber = item.InnerText;
                        break;
                    case key_sensitivity_ChangeDate:
                        sense.changeDate = Convert.ToDateTime(item.InnerText, cultureInfo);
                        break;
                    case key_sensitivity_CalibrationDate:
                        sense.calibrationDate = Convert.ToDateTime(item.InnerText, cultureInfo);
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the six elements load reads; their order is free since the loader matches by
        /// name. Dates use the culture's general format, which has no fractional seconds, so
        /// sub-second parts are lost on the round trip.
        /// </summary>
        public static void saveSensitivities(XmlWriter writer, SensitivitySource src, UserSensitivity sense, CultureInfo cultureInfo)
        {
            writer.WriteElementString(key_sensitivity_Source, getSensitivitySourceID(src).ToString());
            writer.WriteElementString(key_sensitivity_Clockwise, sense.valueCW.ToString(cultureInfo));
            writer.WriteElementString(key_sensitivity_CounterClockwise, sense.valueCCW.ToString(cultureInfo));
            writer.WriteElementString(key_sensitivity_Serial, sense.serialNumber);
            writer.WriteElementString(key_sensitivity_ChangeDate, sense.changeDate.ToString(cultureInfo));
            writer.WriteElementString(key_sensitivity_CalibrationDate, sense.calibrationDate.ToString(cultureInfo));
        }

        /// <summary>
        /// Handles the keys both structure versions share. It walks every sibling after the version
        /// node, ignores unknown names and the creation date, and parses integers with the given
        /// culture. Booleans expect the True and False text that bool.ToString writes.
        /// </summary>
        private static void loadStructure_01(XmlDocument doc, XmlNode node, CultureInfo cultureInfo)
        {
            for (XmlNode item = node.NextSibling; item != null; item = item.NextSibling)
            {
                switch (item.Name)
                {
                    case key_CreationDate:
                        break;
                    case key_password_setup:
                        pwd_setup_hash = hexStringToHash(item.InnerText);
                        break;
                    case key_password_expert:
                        pwd_expert_hash = hexStringToHash(item.InnerText);
                        break;
                    case key_Chart_Torque_Min_F:
                        torqueMin_F = Convert.ToInt32(item.InnerText, cultureInfo);
                        break;
                    case key_Chart_Torque_Max_F:
                        torqueMax_F = Convert.ToInt32(item.InnerText, cultureInfo);
                        break;
                    case key_Chart_Speed_Min:
                        speedMin = Convert.ToInt32(item.InnerText, cultureInfo);
                        break;
                    case key_Chart_Speed_Max:
                        speedMax = Convert.ToInt32(item.InnerText, cultureInfo);
                        break;
                    case key_trace_data_active:
                        Trace.traceData = Convert.ToBoolean(item.InnerText);
                        break;
                    case key_trace_data_addstateline:
                        Trace.data_addStateLine = Convert.ToBoolean(item.InnerText);
                        break;
                    case key_trace_data_hdr:
                        Trace.data_writeHeader = Convert.ToBoolean(item.InnerText);
                        break;
                    case key_trace_data_separator:
                        Trace.data_separator = TraceConfig.intToSeparator(Convert.ToInt32(item.InnerText));
                        break;
                    case key_trace_lines_active:
                        Trace.tracePlainLine = Convert.ToBoolean(item.InnerText);
                        break;
                    case key_trace_lines_separate:
                        Trace.line_separateTraces = Convert.ToBoolean(item.InnerText);
                        break;
                    case key_plant:
                        plant = getPlantFromInt(Convert.ToInt32(item.InnerText));
                        break;
                    case key_GUI_ShowUartLine:
                        showUartLine = Convert.ToBoolean(item.InnerText);
                        break;
                }
            }

            // Version 1 files hold no sensitivity data, so it is cleared here; loadStructure_02
            // reads it afterwards and overrides this reset.
            sensitivity.Clear();
            sensitivitySource = SensitivitySource.ssDatasheet;
        }

        /// <summary>
        /// Runs loadStructure_01 first, then reads the version 2 keys, and reads the sensitivities
        /// last. Reversing that order would let the reset at the end of loadStructure_01 wipe the
        /// loaded sensitivity.
        /// </summary>
        private static void loadStructure_02(XmlDocument doc, XmlNode node, CultureInfo cultureInfo)
        {
            // Same start point loadStructure_01 uses, so the same siblings are walked a second
            // time.
            XmlNode subItem = node.NextSibling;

            loadStructure_01(doc, node, cultureInfo);

            for (; subItem != null; subItem = subItem.NextSibling)
            {
                switch (subItem.Name)
                {
                    case key_Chart_Torque_Min_Nm:
                        torqueMin_Nm = Convert.ToDouble(subItem.InnerText, cultureInfo);
                        break;
                    case key_Chart_Torque_Max_Nm:
                        torqueMax_Nm = Convert.ToDouble(subItem.InnerText, cultureInfo);
                        break;
                    case key_sensitivity_path:
                        sensitivityExchangePath = subItem.InnerText;
                        break;
                    case key_GUI_HighlightActiveSensitivity:
                        highlightActiveSensitivity = Convert.ToBoolean(subItem.InnerText);
                        break;
                }
            }

            loadSensitivities(node, ref sensitivitySource, sensitivity, cultureInfo);
        }

        private static void loadStructure(XmlDocument doc, XmlNode node)
        {
            // A non-numeric version text throws before any field changes.
            int structureVersion = Convert.ToInt32(node.InnerText);
            // Fixed en-US culture, as in save, so a value like 20.5 is read with '.' whatever the
            // machine's locale.
            CultureInfo cultureInfo = new CultureInfo("en-US");

            switch (structureVersion)
            {
                case 1:
                    loadStructure_01(doc, node, cultureInfo);
                    break;
                case 2:
                    loadStructure_02(doc, node, cultureInfo);
                    break;
                default:
                    throw new Exception("XML Error: File structure unknown (" + structureVersion + ")!");
            }
        }

        /// <summary>
        /// Only version-software may precede version-structure; any other element in front throws.
        /// Once version-structure is found the loop stops, since loadStructure reads the remaining
        /// siblings itself. A file without version-structure changes nothing and reports no error.
        /// Every exception goes to gui.handleException inside XmlHelper.loadData, and fields set
        /// before a failure keep their new values.
        /// </summary>
        public static void load(GUI gui, string fileName)
        {
            XmlHelper.loadData(gui, fileName,
                delegate(XmlDocument doc, XmlNode node, string documentName)
                {
                    bool structureFound = false;
                    while (node != null && (!structureFound))
                    {
                        switch (node.Name)
                        {
                            case key_version_software:
                                break;
                            case key_version_structure:
                                loadStructure(doc, node);
                                structureFound = true;
                                break;
                            default:
                                throw new Exception("XML Error: Invalid xml file header!");
                        }

                        node = node.NextSibling;
                    }
                });
        }

        /// <summary>
        /// Writes version-software and version-structure first because load rejects any other
        /// element ahead of them. XmlHelper.saveData closes the root element opened here once this
        /// callback returns.
        /// </summary>
        public static void save(string fileName)
        {
            XmlHelper.saveData(fileName,
                delegate(XmlWriter writer)
                {
                    CultureInfo cultureInfo = new CultureInfo("en-US");

                    writer.WriteStartElement(startElementName);
                    writer.WriteElementString(key_version_software, Application.ProductVersion);
                    writer.WriteElementString(key_version_structure, structure_version.ToString());

                    writer.WriteElementString(key_plant, getPlantID(plant).ToString());

                    // loadStructure_01 skips this element on reading.
                    writer.WriteElementString(key_CreationDate, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                    // passwords as md5-digests
                    writer.WriteElementString(key_password_setup, hashToHexString(pwd_setup_hash));
                    writer.WriteElementString(key_password_expert, hashToHexString(pwd_expert_hash));

                    writer.WriteElementString(key_Chart_Torque_Max_F, torqueMax_F.ToString(cultureInfo));
                    writer.WriteElementString(key_Chart_Torque_Min_F, torqueMin_F.ToString(cultureInfo));
                    // F3 keeps three decimals, e.g. -20.0 is written as -20.000.
                    writer.WriteElementString(key_Chart_Torque_Max_Nm, torqueMax_Nm.ToString("F3", cultureInfo));
                    writer.WriteElementString(key_Chart_Torque_Min_Nm, torqueMin_Nm.ToString("F3", cultureInfo));

                    writer.WriteElementString(key_Chart_Speed_Max, speedMax.ToString(cultureInfo));
                    writer.WriteElementString(key_Chart_Speed_Min, speedMin.ToString(cultureInfo));

                    writer.WriteElementString(key_trace_data_active, Trace.traceData.ToString());
                    writer.WriteElementString(key_trace_data_hdr, Trace.data_writeHeader.ToString());
                    // A separator outside the four known ones is written as -1 and read back as
                    // ';'.
                    writer.WriteElementString(key_trace_data_separator, TraceConfig.separatorToInt(Trace.data_separator).ToString());
                    writer.WriteElementString(key_trace_data_addstateline, Trace.data_addStateLine.ToString());

                    writer.WriteElementString(key_trace_lines_active, Trace.tracePlainLine.ToString());
                    writer.WriteElementString(key_trace_lines_separate, Trace.line_separateTraces.ToString());

                    writer.WriteElementString(key_GUI_ShowUartLine, showUartLine.ToString());
                    writer.WriteElementString(key_GUI_HighlightActiveSensitivity, highlightActiveSensitivity.ToString());

                    writer.WriteElementString(key_sensitivity_path, sensitivityExchangePath);

                    saveSensitivities(writer, sensitivitySource, sensitivity, cultureInfo);
                });
        }

        public static PlantType getPlantType()
        {
            return plant;
        }

        /// <summary>
        /// Two uppercase hex digits per byte, e.g. bytes 0x0A and 0xFF give 0AFF.
        /// </summary>
        private static string hashToHexString(byte[] hash)
        {
            string s = "";
            foreach (byte item in hash)
                s += item.ToString("X2");
            return s;
        }

        /// <summary>
        /// Inverse of hashToHexString; HexNumber parsing takes either letter case, e.g. 0aff gives
        /// 0x0A, 0xFF. An odd length throws here, and a non-hex digit throws from Byte.Parse.
        /// </summary>
        private static byte[] hexStringToHash(string hex)
        {
            if ((hex.Length % 2) != 0)
                throw new Exception("Password hex is not valid (length % 2 != 0)!");

            byte[] hash = new byte[hex.Length / 2];
            char[] chHex = hex.ToCharArray();

            for (int i = 0; i < hash.Length; ++i)
            {
                string hexByte = chHex[2 * i] + "" + chHex[2 * i + 1];
                hash[i] = Byte.Parse(hexByte, NumberStyles.HexNumber);
            }

            return hash;
        }
    }
}

/*
 * Saves and restores settings objects as binary files in a fixed folder under the user's local
 * application data, which is created before first use. Serialize writes any serializable object to
 * a named file. Deserialize reads it back through a binder that admits only this assembly's types,
 * simple values and System.Collections.Generic types. Both methods log failures and do not throw,
 * so callers see an error only as a null from Deserialize.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace VelviRex
{
    /// <summary>
    /// BinaryFormatter stores the auto-property backing fields by name, so renaming a property
    /// changes what older files map to.
    /// </summary>
    [Serializable]
    public class AccelSerializeSettings
    {
        public string Bandwidth { get; set; }
        public string Range { get; set; }
    }

    [Serializable]
    public class GyroSerializeSettings
    {
        public string Bandwidth { get; set; }
        public string Range { get; set; }
    }

    [Serializable]
    public class PressureSerializeSettings
    {
        public string PlotterMode { get; set; }
        public string PowerMode { get; set; }
        public string OversamplingSetting { get; set; }
        public string TempOversamplingSetting { get; set; }
        public string PressureOversamplingSetting { get; set; }
    }

    [Serializable]
    public class PlotterSettings
    {
        public double Min { get; set; }
        public double Span { get; set; }
        public int TextFormatPrecesion { get; set; }
        public int MinorCount { get; set; }
        public int MajorCount { get; set; }
    }
    [Serializable]
    public class DataExportSerializeSettings
    {
        public string DefaultDirectoryPath { get; set; }
    }

    public class Serializer
    {
        private const string _folderPath = @"Ixdalin Cydevex\Development Desktop";
        private static readonly string _localFolderPath;

        /// <summary>
        /// Runs once before either method is used, so both can rely on the folder path being set
        /// and the folder existing.
        /// </summary>
        static Serializer()
        {
            _localFolderPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), _folderPath);

            if (!Directory.Exists(_localFolderPath))
            {
                Directory.CreateDirectory(_localFolderPath);
            }
        }

        public static void Serialize(Object obj, string fileName)
        {
            try
            {
                string strStreamFilePath = System.IO.Path.Combine(_localFolderPath, fileName);
                IFormatter formatter = new BinaryFormatter();
                // FileMode.Create overwrites an existing file of the same name, and FileShare.None
                // blocks other access while writing.
                Stream streamWrite = new FileStream(strStreamFilePath, FileMode.Create, FileAccess.Write, FileShare.None);
                formatter.Serialize(streamWrite, obj);
                streamWrite.Close();
            }
            catch (Exception e)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in Serialize\n" + e.Message);
            }
        }

        public static Object Deserialize(string fileName)
        {
            try
            {
                string strStreamFilePath = System.IO.Path.Combine(_localFolderPath, fileName);

                IFormatter formatter = new BinaryFormatter();
                // The binder is applied only when reading, so an object that Serialize wrote can
                // still be refused when it is read back.
                formatter.Binder = new SettingsSerializationBinder();
                Stream streamRead = new FileStream(strStreamFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                Object retObject = formatter.Deserialize(streamRead);
                streamRead.Close();
                return retObject;
            }
            catch (FileNotFoundException)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Deserialize file not found.\n");
                return null;
            }
            catch (Exception exception)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in Deserialize\n" + exception.Message);
                return null;
            }
        }

        /// <summary>
        /// Restricts deserialization to settings types, simple values and generic collections.
        /// </summary>
        private sealed class SettingsSerializationBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Resolves the assembly-qualified name. A name that cannot be loaded raises
                // SerializationException, which Deserialize turns into null.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null)
                {
                    throw new SerializationException("Unknown type: " + typeName);
                }

                // Only one array level is unwrapped: for int[] the check sees int, but for int[][]
                // it sees int[], which passes none of the tests.
                Type checkType = type.IsArray ? type.GetElementType() : type;
                // Types from the assembly that defines Serializer, including the settings classes
                // above, are accepted.
                bool isAllowed = checkType.Assembly == typeof(Serializer).Assembly
                    || checkType.IsPrimitive || checkType.IsEnum
                    || checkType == typeof(string) || checkType == typeof(decimal)
                    || checkType == typeof(DateTime) || checkType == typeof(TimeSpan) || checkType == typeof(Guid)
                    || (checkType.IsGenericType && checkType.Namespace == "System.Collections.Generic");

                if (!isAllowed)
                {
                    throw new SerializationException("Type not allowed: " + typeName);
                }
                return type;
            }
        }
    }
}

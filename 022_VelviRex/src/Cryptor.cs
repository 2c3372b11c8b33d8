using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Xml.Linq;

namespace VelviRex
{
    internal class Cryptor
    {
        #region variables declarations
        private TripleDESCryptoServiceProvider _objTripleDESCryptoSvcProvider;
        private MD5CryptoServiceProvider _objMD5CryptoSvcProvider;
        #endregion

        public string Key
        {
            set
            {
                _strKey = value;
            }
        }

        private string _strKey = "Test Key";

        #region constructors
        public Cryptor(string key)
        {
            this.Key = key;
            this.InitCryptoSvcProvider();
        }
        #endregion

        #region Functions
        /// <summary>
        /// Performs file encryption.
        /// </summary>
        /// <param name="srcFile">Actual xml file to be encrypted</param>
        /// <param name="destFile">Destination file to store encrypted xml file</param>
        /// <returns>True if encryption succeed else False</returns>
        public bool EncryptFile(string srcFile, string destFile)
        {
            bool isFileEncrpted = true;

            try
            {
                using (StreamReader srFile = new StreamReader(srcFile))
                {
                    //Read the source file into a string.
                    string inputText = srFile.ReadToEnd();
                    srFile.Close();

                    //Write the encrypted string to a new file.
                    using (StreamWriter sw = new StreamWriter(destFile))
                    {
                        sw.Write(Encrypt(inputText));
                        sw.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                isFileEncrpted = false;
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error on encrpting file " + srcFile + ". Stack trrace: " + ex.StackTrace);
            }
            return isFileEncrpted;
        }

        /// <summary>
        /// Performs file decryption.
        /// </summary>
        /// <param name="srcFile">Actual encrypted xml file</param>
        /// <param name="destFile">Destination file to store decrypted xml file</param>
        /// <returns>True if decryption succeed else False</returns>
        public bool DecryptFile(string srcFile, string destFile)
        {
            bool isFileEncrpted = true;

            try
            {
                using (StreamReader srFile = new StreamReader(srcFile))
                {
                    //Read the source file into a string.
                    string inputText = srFile.ReadToEnd();
                    srFile.Close();

                    using (StreamWriter sw = new StreamWriter(destFile))
                    {
                        //Write the decrypted string to a new file.
                        sw.Write(Decrypt(inputText));
                        sw.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                isFileEncrpted = false;
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error on decrpting file " + srcFile + ". Stack trrace: " + ex.StackTrace);
            }
            return isFileEncrpted;
        }

        /// <summary>
        /// Performs file decryption.
        /// </summary>
        /// <param name="srcFile">Actual encrypted xml file</param>
        /// <param name="docObj">Out value to XDocument obj</param>
        /// <returns>True if decryption succeed else False</returns>
        public bool DecryptFileAsXDocument(string srcFile, out XDocument docObj)
        {
            bool isFileEncrpted = true;
            try
            {
                using (StreamReader srFile = new StreamReader(srcFile))
                {
                    //Read the source file into a string.
                    string inputText = srFile.ReadToEnd();
                    srFile.Close();

                    string xmlString = Decrypt(inputText);

                    using (TextReader tr = new StringReader(xmlString))
                    {
                        docObj = XDocument.Load(tr);                        
                    }
                }
            }
            catch (Exception ex)
            {
                isFileEncrpted = false;
                docObj = null;
                if(BSTTraceLog.Sm_TraceEnableSwitch != null)
                {
                    BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error on decrpting file " + srcFile + ". Stack trrace: " + ex.StackTrace);
                }
            }

            return isFileEncrpted;
        }

        public bool DecryptFileAsStream(string srcFile, out MemoryStream streamObj)
        {
            bool isFileEncrpted = true;

            try
            {
                using (StreamReader srFile = new StreamReader(srcFile))
                {
                    //Read the source file into a string.
                    string inputText = srFile.ReadToEnd();
                    srFile.Close();

                    MemoryStream mStr = new MemoryStream();

                    //Write the decrypted string to the memory stream.
                    StreamWriter sw = new StreamWriter(mStr) { AutoFlush = true };
                    sw.Write(Decrypt(inputText));

                    mStr.Position = 0;
                    StreamReader sr = new StreamReader(mStr);
                    sr.ReadToEnd();

                    streamObj = mStr;
                }
            }
            catch (Exception ex)
            {
                isFileEncrpted = false;
                streamObj = null;
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error on decrypting file " + srcFile + ". Stack trace: " + ex.StackTrace);
            }
            return isFileEncrpted;
        }

        private void InitCryptoSvcProvider()
        {
            _objTripleDESCryptoSvcProvider = new TripleDESCryptoServiceProvider();
            _objMD5CryptoSvcProvider = new MD5CryptoServiceProvider();            
        }

        private string Encrypt(string stringToEncrypt)
        {
            _objTripleDESCryptoSvcProvider.Key = _objMD5CryptoSvcProvider.ComputeHash(Encoding.UTF8.GetBytes(_strKey));
            _objTripleDESCryptoSvcProvider.Mode = CipherMode.ECB;

            //Convert the string to a byte array.
            byte[] stringBuffer = Encoding.UTF8.GetBytes(stringToEncrypt);

            //Transform the specified region of bytes array to resultArray
            byte[] resultArray = _objTripleDESCryptoSvcProvider.CreateEncryptor().TransformFinalBlock(stringBuffer, 0, stringBuffer.Length);

            return Convert.ToBase64String(resultArray);
        }

        private string Decrypt(string encryptedString)
        {
            _objTripleDESCryptoSvcProvider.Key = _objMD5CryptoSvcProvider.ComputeHash(Encoding.UTF8.GetBytes(_strKey));
            _objTripleDESCryptoSvcProvider.Mode = CipherMode.ECB;

            //Convert the string to a byte array.
            byte[] encryptedBuffer = Convert.FromBase64String(encryptedString);

            //Transform the specified region of bytes array to resultArray
            byte[] resultArray = _objTripleDESCryptoSvcProvider.CreateDecryptor().TransformFinalBlock(encryptedBuffer, 0, encryptedBuffer.Length);

            return Encoding.UTF8.GetString(resultArray);
        }
        #endregion
    }
}

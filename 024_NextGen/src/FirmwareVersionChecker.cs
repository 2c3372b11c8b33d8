/*
 * Checks whether the connected board's firmware matches the version that a version table requires
 * for the running GUI. IsVersionMatching loads FirmwareVersionTable.xml, relative to the current
 * directory, through GetFileAsXDocument. It then takes the first guiversion element whose no
 * attribute equals the GUI version and asks GetFWVersionNumber for that board's required firmware.
 * GetFWVersionNumber also sets AppFirmware, which the comparison then reads. Each read of the
 * property reloads the file and overwrites _requiredFWVersion and _isVersionMatching.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using System.Xml.Linq;

using VelviRex;
using LorveZo;

namespace NextGen
{
    public class FirmwareVersionChecker
    {
        private bool _isVersionMatching;
        private String _currentUIVersion;
        private String _currentFWVersion;
        private String _requiredFWVersion;
        private XDocument _objVersionDoc;

        private bool AppFirmware = false;

        public FirmwareVersionChecker(string guiVersion, string firmwareVersion)
        {
            _isVersionMatching = true;
            _currentFWVersion = firmwareVersion;
            _currentUIVersion = guiVersion;
        }

        public bool IsVersionMatching
        {
            get
            {
                // A missing or unparsable table counts as a mismatch, not as a pass.
                if (!GetFileAsXDocument("FirmwareVersionTable.xml", out _objVersionDoc))
                {
                    BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Failed to read information form version.xml file. Either file may not found/encrypted");
                    return false;
                }
                else
                {
                    IEnumerable<XElement> guiVersionElements =
                      GetUIVersionElements(_currentUIVersion, _objVersionDoc);

                    // A GUI version that has no entry in the table is treated as matching, so an
                    // unlisted GUI version never reports a mismatch.
                    if (guiVersionElements.Count() == 0)
                    {
                        return true;
                    }
                    else
                    {
                        // When several elements share the same no value, only the first is used.
                        // This call must come before the comparison, because it sets AppFirmware
                        // for the current board.
                        _requiredFWVersion = GetFWVersionNumber(guiVersionElements.ElementAt(0));

                        // An AppShuttle board on a DD connection fails even with equal strings:
                        // required "1.2", current "1.2" and DD gives false. A board with no key
                        // yields an empty required version, so only an empty current version
                        // matches it.
                        if ((_requiredFWVersion == _currentFWVersion) && !AppFirmware)
                        {
                            _isVersionMatching = true;
                        }
                        else
                        {
                            _isVersionMatching = false;
                        }

                        return _isVersionMatching;
                    }
                }
            }
        }

        /// <summary>
        /// The whole file is read into a string before parsing. Any exception from opening, reading
        /// or parsing gives false and a null docObj.
        /// </summary>
        private bool GetFileAsXDocument(String srcFile, out XDocument docObj)
        {
            bool isDocErrorFree = true;

            try
            {
                StreamReader _fileStream = new StreamReader(srcFile);
                String srcAppData = _fileStream.ReadToEnd();
                _fileStream.Close();

                TextReader txtReader = new StringReader(srcAppData);
                docObj = XDocument.Load(txtReader);
            }
            catch (Exception vException)
            {
                isDocErrorFree = false;
                docObj = null;
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error on decrypting file " + srcFile + ". Stack trace: " + vException.StackTrace);
            }

            return isDocErrorFree;
        }

        private IEnumerable<XElement> GetUIVersionElements(String guiVersion, XDocument versionTable)
        {
            // The query is lazy, so this exact string match runs only when the caller calls Count
            // or ElementAt.
            return from sensor in versionTable.Descendants("guiversion")
                   where sensor.Attribute("no").Value == guiVersion
                   select sensor;
        }

        private string GetFWVersionNumber(XElement guiVersionElement)
        {
            string firmwareKey = null;
            XElement fwKey = null;

            // IxdalinNextGenStick and any unlisted board type leave the key null. Only AppShuttle
            // and CM4All change AppFirmware; every other board keeps its previous value, which
            // starts as false.
            switch (CBoard.BoardType)
            {
                case CBoard.EBoardtype.BST_USB:
                case CBoard.EBoardtype.BST_SERIAL:
                    firmwareKey = "abdb";
                    break;
                case CBoard.EBoardtype.ApplicationBoardV2:
                    firmwareKey = "app2.0";
                    break;
                case CBoard.EBoardtype.AppShuttle:
                    if (CBoard.CommunicationType == CBoard.EConnectionType.CONNECTIONTYPE_DD)
                    {
                        AppFirmware = true;
                        firmwareKey = "app3.0-dd";
                    }
                    else
                    {
                        AppFirmware = false;
                        firmwareKey = "app3.0-coines";
                    }
                    break;
                case CBoard.EBoardtype.CM4All:
                    {
                        AppFirmware = false;
                        firmwareKey = "app3.1-coines";
                    }
                    break;
                case CBoard.EBoardtype.IxdalinNextGenStick:
                    break;
                case CBoard.EBoardtype.BNOUSBStick:
                    firmwareKey = "bnoinusbstick";
                    break;
                case CBoard.EBoardtype.BWT:
                    firmwareKey = "app2.0";
                    break;
            }
            if (null == firmwareKey)
                return string.Empty;
            // The key names a child element of the guiversion element. If that child is missing,
            // an empty string is returned.
            fwKey = guiVersionElement.Element(firmwareKey);
            if (fwKey != null)
            {
                return fwKey.Attribute("fwversion").Value;
            }
            else
            {
                return string.Empty;
            }

        }

    }
}

/*
 * Builds command frames for a board, sends them over a shared Communication link, and turns the
 * frames that come back into events. Constructing Protocol stores the link and a single Command
 * frame buffer in static fields. It then hooks the link's Dataready event to
 * ProtocolDecoder.OnValidPacketReceived and chains each decoder event through a private forwarder
 * to a static event of the same kind on Protocol. The static Get and Set classes fill the one
 * shared buffer (header, length, type, feature, payload, CR LF) and transmit it, so a Protocol
 * must exist before any of them is called. Incoming frames are either queued unparsed into the
 * static StreamingData ring buffer or routed by their feature byte through lookup tables of
 * handlers. ProtocolInternalsDispose undoes the wiring and drops the buffer.
 */
using BraviTra;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace GarmeZo
{
    /// <summary>
    /// Each instance owns its decoder wiring, but the command buffer and the link are static.
    /// Constructing a second instance therefore replaces them for every Get and Set call in the
    /// program.
    /// </summary>
    public class Protocol
    {

        /// <summary>
        /// Per-instance decoder whose events the private forwarders below pass on.
        /// ProtocolInternalsDispose sets it to null.
        /// </summary>
        private Protocol.ProtocolDecoder objdecoder;

        /// <summary>
        /// The one frame buffer used by every Get and Set method and by ResetHeader. It is null
        /// before the first constructor runs and after ProtocolInternalsDispose, so those calls
        /// need a live Protocol.
        /// </summary>
        private static Protocol.Command objcommand;
        /// <summary>
        /// Link used in two directions: Command transmits frames through it, and
        /// OnValidPacketReceived pulls received samples from its DataBuffer.
        /// ProtocolInternalsDispose leaves this field set.
        /// </summary>
        private static Communication objcommunication;

        /// <summary>
        /// Returns the link stored by the most recent constructor call, or null if no Protocol has
        /// been constructed yet.
        /// </summary>
        public static Communication GetCommunication
        {
            get { return objcommunication; }
        }


        /// <summary>
        /// These events are static, so subscriptions outlive any one Protocol instance. They
        /// receive whatever the currently wired decoder produces, through the private forwarders
        /// below.
        /// </summary>
        public static event ProtocolDecoder.BoardMessage BoardinfoUpdate;
        public static event ProtocolDecoder.GetBootModeMessage BootBoardinfoUpdate;
        public static event ProtocolDecoder.UpdateControls Controlsupdate;
        public static event ProtocolDecoder.UpdateMemoryMap MemoryMapUpdate;
        /// <summary>
        /// The three memory-map events carry different slices of a read response. MemoryMapUpdate
        /// gets the bytes from position 5 on, MemoryMapSyncUpdate the same run starting one byte
        /// earlier at position 4, and ReadWriteFullResponseEvent the whole received frame.
        /// </summary>
        public static event ProtocolDecoder.UpdateMemoryMap MemoryMapSyncUpdate;
        public static event ProtocolDecoder.UpdateMemoryMap ReadWriteFullResponseEvent;
        public static event ProtocolDecoder.CommandStackResponseDelegate CommandStackResponse;
        public static event ProtocolDecoder.MeasureOffsetResponseDelegate MeasureOffsetResponse;


        /// <summary>
        /// Creates the buffer with the normal header, then subscribes the decoder to the link and
        /// the forwarders to the decoder. The decoder handlers raise their events without null
        /// checks, so these subscriptions are what keep those events non-null while the decoder is
        /// wired.
        /// </summary>
        public Protocol(Communication maincommunicationobject)
        {
            objcommand = new Protocol.Command();
            objdecoder = new Protocol.ProtocolDecoder();
            objcommunication = maincommunicationobject;
            // The int that arrives with each Dataready notification is used by the decoder as the
            // number of samples to read from the link's DataBuffer.
            objcommunication.Dataready += new BraviTra.Communication.DataReceived(objdecoder.OnValidPacketReceived);
            // A forwarder is subscribed for every decoder event the handlers raise. That includes
            // BoardinfoUpdate for stream start and CommandStackResponseEvent, which are raised
            // outside the dispatcher's try block.
            objdecoder.BoardinfoUpdate += new Protocol.ProtocolDecoder.BoardMessage(objdecoder_BoardinfoUpdate);
            objdecoder.BootBoardinfoUpdate += new ProtocolDecoder.GetBootModeMessage(objdecoder_BootBoardinfoUpdate);
            objdecoder.ControlUpdate += new Protocol.ProtocolDecoder.UpdateControls(OnControlUpdate);
            objdecoder.MemorymapUpdate += new Protocol.ProtocolDecoder.UpdateMemoryMap(OnMemorymapUpdate);
            objdecoder.MemorymapSyncUpdate += new Protocol.ProtocolDecoder.UpdateMemoryMap(Decoder_MemorymapSyncUpdate);
            objdecoder.ReadWriteFullResponse += new ProtocolDecoder.UpdateMemoryMap(ReadWriteFullResponse);
            objdecoder.CommandStackResponseEvent += new ProtocolDecoder.CommandStackResponseDelegate(OnCommandStackResponseEvent);
            objdecoder.MeasureOffsetResponseEvent += new ProtocolDecoder.MeasureOffsetResponseDelegate(OnMeasureOffsetResponseEvent);
        }

        /// <summary>
        /// Reverses the constructor's subscriptions, empties the decoder's normal-mode table, and
        /// drops the buffer and decoder. Removing freshly created delegates works because delegate
        /// equality compares target and method. Afterwards, Get and Set methods that use objcommand
        /// without a null test throw NullReferenceException, and the few that test it skip sending.
        /// A second call throws because objdecoder is already null.
        /// </summary>
        public void ProtocolInternalsDispose()
        {
            // The link is unsubscribed first, so no further packets reach the decoder while its
            // table is being cleared.
            objcommunication.Dataready -= new BraviTra.Communication.DataReceived(objdecoder.OnValidPacketReceived);
            objdecoder.BoardinfoUpdate -= new Protocol.ProtocolDecoder.BoardMessage(objdecoder_BoardinfoUpdate);
            objdecoder.BootBoardinfoUpdate -= new ProtocolDecoder.GetBootModeMessage(objdecoder_BootBoardinfoUpdate);
            objdecoder.ControlUpdate -= new Protocol.ProtocolDecoder.UpdateControls(OnControlUpdate);
            objdecoder.MemorymapUpdate -= new Protocol.ProtocolDecoder.UpdateMemoryMap(OnMemorymapUpdate);
            objdecoder.MemorymapSyncUpdate -= new Protocol.ProtocolDecoder.UpdateMemoryMap(Decoder_MemorymapSyncUpdate);
            objdecoder.ReadWriteFullResponse -= new ProtocolDecoder.UpdateMemoryMap(ReadWriteFullResponse);
            objdecoder.CommandStackResponseEvent -= new ProtocolDecoder.CommandStackResponseDelegate(OnCommandStackResponseEvent);
            objdecoder.MeasureOffsetResponseEvent -= new ProtocolDecoder.MeasureOffsetResponseDelegate(OnMeasureOffsetResponseEvent);
            // Clears only the normal-mode table; the boot-mode table stays filled.
            objdecoder.DisposeProtcolDecoder();
            // objcommand is static, so dropping it disables Get and Set for every caller in the
            // program, not just for users of this instance.
            objcommand = null;
            objdecoder = null;
        }


        /// <summary>
        /// Event raised when Sensor read data is available
        /// </summary>
        /// <param name="data">
        /// Sensor read data excluding the sensor command and the response bytes
        /// </param>
        private void OnMemorymapUpdate(byte[] data)
        {
            // Each forwarder tests the static event for null before raising it. With no subscriber
            // on Protocol, decoded data is simply dropped instead of causing a
            // NullReferenceException.
            if (MemoryMapUpdate != null)
            {
                MemoryMapUpdate(data);
            }

        }

        /// <summary>
        /// Passes on the slice that starts one byte before MemoryMapUpdate's data (position 4 of
        /// the frame). For 16-bit reads the slice starts at position 1 instead.
        /// </summary>
        private void Decoder_MemorymapSyncUpdate(byte[] data)
        {
            if (MemoryMapSyncUpdate != null)
            {
                MemoryMapSyncUpdate(data);
            }
        }

        /// <summary>
        /// Passes on the complete received frame, header and status bytes included. Only
        /// SensorWriteandRead and SensorWriteAndRead16Bit raise it.
        /// </summary>
        private void ReadWriteFullResponse(byte[] data)
        {
            if (ReadWriteFullResponseEvent != null)
            {
                ReadWriteFullResponseEvent(data);
            }
        }

        //To update controls based on Get command responses. 
        private void OnControlUpdate(byte feature, params ushort[] parameters)
        {
            // parameters is the ushort array built by the decoder handler; its length and meaning
            // depend on feature. For example, it holds two values for IO state, four for SPI
            // settings, and five for ADC.
            if (Controlsupdate != null)
            {
                Controlsupdate(feature, parameters);
            }
        }

        /// <summary>
        /// values holds the decoded ids or supply readings for the feature. For board information
        /// it has six entries in this order: sid, hwid, swid, board type, shuttle board id,
        /// firmware id.
        /// </summary>
        private void objdecoder_BoardinfoUpdate(byte feature, params ushort[] values)
        {
            if (BoardinfoUpdate != null)
            {
                BoardinfoUpdate(feature, values);
            }

        }

        /// <summary>
        /// Boot-mode results travel as bytes rather than ushorts. Examples are a single status byte
        /// for erase and flash, three bytes for boot mode, or the seven-byte array built by
        /// BootModeBoardInfo.
        /// </summary>
        private void objdecoder_BootBoardinfoUpdate(byte feature, params byte[] values)
        {
            if (BootBoardinfoUpdate != null)
            {
                BootBoardinfoUpdate(feature, values);
            }


        }

        //Command Stack Response event with command stack response data as input parameter
        private void OnCommandStackResponseEvent(byte[] data)
        {
            // Receives the whole frame. The dispatcher raises it when the status byte is 0x81 or
            // 0x82.
            if (CommandStackResponse != null)
            {
                CommandStackResponse(data);
            }
        }

        //Command Offset Response event with offset response data as input parameter
        private void OnMeasureOffsetResponseEvent(byte[] data)
        {
            // data excludes the first five bytes of the frame; MeasureOffsetResponse shows how its
            // length is computed.
            if (MeasureOffsetResponse != null)
            {
                MeasureOffsetResponse(data);
            }
        }

        /// <summary>
        /// Restores the normal header in the shared buffer. This is needed after commands that put
        /// another header into position 0, such as the sensor-graph ones. ClearBuffer keeps
        /// position 0, so any later command that does not set its own header would otherwise reuse
        /// that header.
        /// </summary>
        public static void ResetHeader()
        {
            objcommand.ResetHeader();
        }

        /// <summary>
        /// Owns the single outgoing frame. Position 0 holds the header, 1 the total length, 2 the
        /// command type and 3 the feature. The payload normally starts at 4 (earlier for commands
        /// that omit fields), and CR LF follows it.
        /// </summary>
        private class Command
        {

            /// <summary>
            /// Every frame must fit in 64 bytes. Starting at index 4, at most 58 payload bytes fit
            /// before the two terminator bytes (4 + 58 + 2 = 64). A longer payload makes
            /// FrameAndSendCommand throw IndexOutOfRangeException, and the splitting write methods
            /// size their chunks to stay within this.
            /// </summary>
            private const int MAXCOMMANDLENGTH = 64;
            private const int HEADERLOCATION = 0;
            private const int SIZELOCATION = 1;
            private const int TYPELOCATION = 2;
            private const int FEATURELOCATION = 3;
            private const byte CARRIAGERETURN = 0x0d;
            private const byte LINEFEED = 0x0a;
            private const byte SUBINDEX = 4;

            /// <summary>
            /// Reused for every command. ClearBuffer zeros everything except the header.
            /// </summary>
            private byte[] protocolcommandarray;
            //For data comparision purpose
            private byte commandtype;
            //For data comparision purpose
            private byte commandfeature;

            /// <summary>
            /// Starts with the normal header, so frames built before any header is assigned already
            /// have a valid one.
            /// </summary>
            public Command()
            {
                this.protocolcommandarray = new byte[MAXCOMMANDLENGTH];
                this.HeaderType = (byte)CommandHeaderType.NORMAL_COMMAND_HEADER;
            }
            /// <summary>
            /// Reads and writes position 0 directly, so the value exists only in the array. It
            /// survives ClearBuffer and stays in force until something assigns it again.
            /// </summary>
            public byte HeaderType
            {
                get { return this.protocolcommandarray[HEADERLOCATION]; }
                set { this.protocolcommandarray[HEADERLOCATION] = value; }
            }

            /// <summary>
            /// The setter writes both a cached field and position 2, but the getter returns the
            /// cached field. ClearBuffer does not reset that field, so after clearing the getter
            /// can report a type the array no longer holds until the property is set again.
            /// </summary>
            public byte CommandType
            {
                get { return commandtype; }
                set
                {
                    this.commandtype = value;
                    this.protocolcommandarray[TYPELOCATION] = this.commandtype;
                }
            }

            /// <summary>
            /// Works like CommandType for position 3. Commands that call FrameAndSendCommand with
            /// index 3 or less and a payload overwrite position 3, so no separate feature byte goes
            /// out for them.
            /// </summary>
            public byte CommandFeature
            {
                get { return this.commandfeature; }
                set
                {
                    this.commandfeature = value;

                    this.protocolcommandarray[FEATURELOCATION] = commandfeature;
                }
            }

            /// <summary>
            /// Copies partialcommand in starting at index, appends CR and LF, records the total
            /// length and transmits. Example: index 4 with one payload byte puts it at 4, CR at 5
            /// and LF at 6, and stores 7 at position 1. A null or empty list sends only the fixed
            /// fields and the terminator. The return value is whatever the link's TransmitData
            /// returns.
            /// </summary>
            public int FrameAndSendCommand(int index, List<byte> partialcommand)
            {
                if (partialcommand != null)
                {
                    foreach (byte item in partialcommand)
                    {
                        // Positions below index keep whatever the caller set. Callers that pass 3
                        // or 2 let the payload replace the feature byte or the type byte.
                        this.protocolcommandarray[index++] = item;
                    }
                }

                this.protocolcommandarray[index++] = CARRIAGERETURN;
                this.protocolcommandarray[index] = LINEFEED;
                // index now points at LF, so index + 1 is the frame length counted from position
                // 0.
                this.protocolcommandarray[SIZELOCATION] = (byte)(index + 1);
                // The whole 64-byte array is handed to the link. After ClearBuffer, the bytes past
                // the terminator are zero, and position 1 records how many of the 64 bytes form
                // the frame.
                return TransmitData();

            }

            /// <summary>
            /// Sends the caller's bytes as given, bypassing the frame buffer, header and
            /// terminator. Set.Send is the only user.
            /// </summary>
            public int TransmitData(byte[] data)
            {

                return objcommunication.TransmitData(data);
            }

            /// <summary>
            /// Starts clearing at index 1 so the previously chosen header is kept. The type and
            /// feature positions are zeroed as well, which is why commands that set no feature send
            /// 0 in position 3.
            /// </summary>
            public void ClearBuffer()
            {
                Array.Clear(this.protocolcommandarray, 1, this.protocolcommandarray.Length - 1);
            }

            private int TransmitData()
            {
                return objcommunication.TransmitData(this.protocolcommandarray);
            }

            public void ResetHeader()
            {
                this.HeaderType = (byte)CommandHeaderType.NORMAL_COMMAND_HEADER;
            }
        }

        /// <summary>
        /// Decodes command responses
        /// </summary>
        public class ProtocolDecoder
        {
            #region Delegates

            /// <summary>
            /// BoardMessage and UpdateControls carry ushort values, so a single signature covers
            /// both one-byte fields and big-endian 16-bit readings.
            /// </summary>
            public delegate void BoardMessage(byte feature, params ushort[] values);
            /// <summary>
            /// The two private handler types are the element types of the normal and boot lookup
            /// tables. Both receive the whole received frame.
            /// </summary>
            private delegate void BootResponseHandler(byte[] receiveddata);
            public delegate void CommandStackResponseDelegate(byte[] data);
            public delegate void GetBootModeMessage(byte feature, params byte[] values);
            public delegate void MeasureOffsetResponseDelegate(byte[] data);
            private delegate void ResponseHandler(byte[] receiveddata);
            public delegate void UpdateControls(byte feature, params ushort[] parameters);
            public delegate void UpdateMemoryMap(byte[] data);

            #endregion

            #region Instance Variables

            /// <summary>
            /// Indexed by the response feature byte. TableCreation builds it with 52 slots (0 to
            /// 51).
            /// </summary>
            private List<ResponseHandler> featurehandlers = new List<ResponseHandler>();

            /// <summary>
            /// Indexed the same way for boot responses, with 10 slots (0 to 9).
            /// </summary>
            private List<BootResponseHandler> bootfeaturehandlers = new List<BootResponseHandler>();

            /// <summary>
            /// Capacity passed to the static StreamingData ring buffer.
            /// </summary>
            private const int STREAMINGBUFFERSIZE = 1023;

            // Packet Response types
            private const byte RESPONSETYPEOFFSET = 0x40;
            private const byte STREAMINGRESPONSE = 0x80;

            /// <summary>
            /// Layout of a received frame as every handler reads it: byte 1 is the frame length,
            /// byte 3 the status or error code, byte 4 the response type and byte 5 the feature.
            /// Decoded values start at byte 6.
            /// </summary>
            private const int ERRORLOCATION = 3;
            private const int RESPONSETYPELOCATION = 4;
            private const int RESPONSEFEATURELOCATION = 5;
            private const int DATABYTELOCATION = 6;
            private const int BOARDTYPELOCATION = 7;


            private const byte APPBOARDWITHOUTEXTENSION = 0xAA;


            private const byte OFFSETVALIDRESPONSE = 3;

            #endregion
            #region Instance Members

            /// <summary>
            /// Fills both dispatch tables. Only this constructor fills them, so once
            /// DisposeProtcolDecoder has cleared the normal table, this decoder has no normal-mode
            /// handlers left.
            /// </summary>
            public ProtocolDecoder()
            {
                TableCreation();
                TableBootMode();
            }

            /// <summary>
            /// Creates a table with delegates and response features
            /// This table decides the action to take for each response feature received
            /// </summary>
            private void TableCreation()
            {
                // Slot 0 is null so that each list position equals the feature value it serves;
                // the trailing number on each line is that position. A null slot and
                // DummyResponseHandler both leave a response without any event.
                this.featurehandlers.Add(null);
                featurehandlers.Add(new ResponseHandler(VDDHandler));           //1
                featurehandlers.Add(new ResponseHandler(VDDIOHandler));         //2
                featurehandlers.Add(new ResponseHandler(ASWHandler));           //3
                featurehandlers.Add(new ResponseHandler(IODirection));          //4
                featurehandlers.Add(new ResponseHandler(IOState));              //5
                featurehandlers.Add(new ResponseHandler(SPIMode));              //6
                featurehandlers.Add(new ResponseHandler(SPILength));            //7
                featurehandlers.Add(new ResponseHandler(SPISpeed));             //8
                featurehandlers.Add(new ResponseHandler(I2CSpeed));             //9
                featurehandlers.Add(new ResponseHandler(DummyResponseHandler)); //10
                featurehandlers.Add(new ResponseHandler(DummyResponseHandler)); //11
                featurehandlers.Add(new ResponseHandler(DummyResponseHandler)); //12
                featurehandlers.Add(new ResponseHandler(DummyResponseHandler)); //13
                featurehandlers.Add(new ResponseHandler(DummyResponseHandler)); //14
                // Slots 15, 16 and 40 hold the read handlers that slice the payload the same way.
                // Slots 22, 34 and 35 share SensorWriteandRead, which slices identically and also
                // raises ReadWriteFullResponse.
                featurehandlers.Add(new ResponseHandler(I2CWriteandRead));      //15
                featurehandlers.Add(new ResponseHandler(SPIWriteandRead));      //16
                featurehandlers.Add(new ResponseHandler(Interface));            //17
                featurehandlers.Add(new ResponseHandler(DummyResponseHandler)); //18
                featurehandlers.Add(new ResponseHandler(DummyResponseHandler)); //19
                featurehandlers.Add(new ResponseHandler(ShuttleBoardVDDVDDIOConfiguration));   //20
                featurehandlers.Add(new ResponseHandler(DummyResponseHandler)); //21
                featurehandlers.Add(new ResponseHandler(SensorWriteandRead)); //22
                featurehandlers.Add(new ResponseHandler(DummyResponseHandler)); //23
                featurehandlers.Add(new ResponseHandler(DummyResponseHandler)); //24
                featurehandlers.Add(new ResponseHandler(SPISettings));          //25
                featurehandlers.Add(new ResponseHandler(Delay));                //26
                featurehandlers.Add(new ResponseHandler(SID));                  //27
                featurehandlers.Add(new ResponseHandler(HWID));                 //28
                featurehandlers.Add(new ResponseHandler(SWID));                 //29
                featurehandlers.Add(new ResponseHandler(BoardType));            //30
                featurehandlers.Add(new ResponseHandler(BoardInformation));     //31
                featurehandlers.Add(new ResponseHandler(ADC));                  //32
                featurehandlers.Add(new ResponseHandler(ChangeInSID));          //33
                featurehandlers.Add(new ResponseHandler(SensorWriteandRead));   //34
                featurehandlers.Add(new ResponseHandler(SensorWriteandRead));   //35
                featurehandlers.Add(null);                                      //36
                featurehandlers.Add(null);                                      //37
                featurehandlers.Add(null);                                      //38
                featurehandlers.Add(null);                                      //39
                featurehandlers.Add(new ResponseHandler(ThirdPartyWriteAndRead));//40
                featurehandlers.Add(null);                                      //41
                featurehandlers.Add(null);                                      //42
                featurehandlers.Add(null);                                      //43
                // Past slot 35 the table is sparse. A new handler has to be added after enough
                // nulls that its list index equals its feature value.
                featurehandlers.Add(new ResponseHandler(MeasureOffsetResponse));//44
                featurehandlers.Add(null);                                      //45
                featurehandlers.Add(null);                                      //46
                featurehandlers.Add(new ResponseHandler(ConfigureClockFrequency));   //47
                featurehandlers.Add(new ResponseHandler(APPJump));                 //48
                featurehandlers.Add(null);                                        //49
                featurehandlers.Add(null);                                        //50
                featurehandlers.Add(new ResponseHandler(SensorWriteAndRead16Bit));//51
            }

            /// <summary>
            /// Creates a table with delegates and response features
            /// This table decides the action to take for each response feature received in boot mode
            /// </summary>
            private void TableBootMode()
            {
                // Boot slot 0 is null for the same reason (index equals feature). The dispatcher
                // reaches this table by response type 0xF1 or 0xF2, not by the status byte.
                this.bootfeaturehandlers.Add(null);
                bootfeaturehandlers.Add(new BootResponseHandler(EraseHandler));     //1
                bootfeaturehandlers.Add(new BootResponseHandler(FlashHandler));     //2
                bootfeaturehandlers.Add(new BootResponseHandler(ComtestHandler));   //3
                bootfeaturehandlers.Add(new BootResponseHandler(GetBootModeHandler));//4
                bootfeaturehandlers.Add(new BootResponseHandler(LockHandler));       //5
                bootfeaturehandlers.Add(new BootResponseHandler(UnLockHandler));    //6
                bootfeaturehandlers.Add(new BootResponseHandler(UpdateSucces));      //7
                bootfeaturehandlers.Add(new BootResponseHandler(SendFirmpacketHandler));//8
                bootfeaturehandlers.Add(new BootResponseHandler(BootModeBoardInfo));    //9

            }

            private void bgw_DoWork(object sender, DoWorkEventArgs e)
            {

            }

            #endregion
            #region Instance Events

            //Event to update dataset with sensor data
            public event Protocol.ProtocolDecoder.UpdateMemoryMap MemorymapUpdate;
            //Event to update dataset with sensor Sync data
            public event Protocol.ProtocolDecoder.UpdateMemoryMap MemorymapSyncUpdate;
            //Event to update dataset with Sensor write and read bytes
            public event Protocol.ProtocolDecoder.UpdateMemoryMap ReadWriteFullResponse;
            //Event response to update controls
            public event Protocol.ProtocolDecoder.BoardMessage BoardinfoUpdate;
            //Event to Update controls
            public event Protocol.ProtocolDecoder.UpdateControls ControlUpdate;
            //Event to update control for Boot mode
            public event Protocol.ProtocolDecoder.GetBootModeMessage BootBoardinfoUpdate;
            //Command Stack Response Delegate
            public event ProtocolDecoder.CommandStackResponseDelegate CommandStackResponseEvent;
            //Offset Evaluation response
            public event ProtocolDecoder.MeasureOffsetResponseDelegate MeasureOffsetResponseEvent;

            #endregion

            #region Instance Methods

            /// <summary>
            /// Called through the link's Dataready event. Reads noofdatatoread samples from the
            /// link's DataBuffer one at a time and routes each through ResponseReceived. A count of
            /// zero or less reads nothing.
            /// </summary>
            public void OnValidPacketReceived(int noofdatatoread)
            {
                byte[] response = null;

                for (int i = 0; i < noofdatatoread; i++)
                {
                    response = new byte[64];

                    // Each call takes the next stored sample. A null result is passed on and
                    // ignored by ResponseReceived.
                    response = Protocol.objcommunication.DataBuffer.M_ReadOneSampleForDisplay();

                    ResponseReceived(response);
                }
            }

            /// <summary>
            /// Emptying the list makes every feature fail the bounds test in
            /// NonStreamingResponseReceived, so normal-mode responses are dropped. Boot and
            /// streaming frames are still processed.
            /// </summary>
            public void DisposeProtcolDecoder()
            {
                this.featurehandlers.Clear();

            }
            #endregion
            #region Response Handlers
            /// <summary>
            /// Byte 6 is a single-byte value and bytes 7 and 8 form a big-endian 16-bit value; for
            /// example, 0x0C 0xE4 gives 3300. The event receives them in that order after the
            /// feature byte.
            /// </summary>
            private void VDDHandler(byte[] response)
            {
                ushort vddffvalue = 0;
                ushort vddpercentage = 0;

                vddpercentage = (byte)response[DATABYTELOCATION];
                vddffvalue = (ushort)((response[DATABYTELOCATION + 1] << 8) + response[DATABYTELOCATION + 2]);

                BoardinfoUpdate((byte)response[RESPONSEFEATURELOCATION], vddpercentage, vddffvalue);
            }

            /// <summary>
            /// Same layout and event order as VDDHandler.
            /// </summary>
            private void VDDIOHandler(byte[] response)
            {
                ushort value = 0;
                ushort value1 = 0;
                value1 = (byte)response[DATABYTELOCATION];
                value = (ushort)((response[DATABYTELOCATION + 1] << 8) + response[DATABYTELOCATION + 2]);

                BoardinfoUpdate((byte)response[RESPONSEFEATURELOCATION], value1, value);
            }

            /// <summary>
            /// Passes two single-byte values from bytes 6 and 7, widened to ushort, on
            /// ControlUpdate rather than BoardinfoUpdate.
            /// </summary>
            private void ASWHandler(byte[] response)
            {
                ushort value = 0;
                ushort value1 = 0;
                value1 = (byte)response[DATABYTELOCATION];
                value = (byte)response[DATABYTELOCATION + 1];
                ControlUpdate((byte)response[RESPONSEFEATURELOCATION], value1, value);
            }
            /// <summary>
            /// IODirection, IOState, SPIMode, SPILength, SPISpeed and I2CSpeed each forward bytes 6
            /// and 7 unchanged, in the order received.
            /// </summary>
            private void IODirection(byte[] response)
            {
                ushort value = 0;
                ushort value1 = 0;
                value = (byte)response[DATABYTELOCATION];
                value1 = (byte)response[DATABYTELOCATION + 1];
                ControlUpdate((byte)response[RESPONSEFEATURELOCATION], value, value1);
            }
            private void IOState(byte[] response)
            {
                ushort ioval = 0;
                ushort val = 0;
                ioval = (byte)response[DATABYTELOCATION];
                val = (byte)response[DATABYTELOCATION + 1];
                ControlUpdate((byte)response[RESPONSEFEATURELOCATION], ioval, val);
            }
            private void SPIMode(byte[] response)
            {
                ushort value = 0;
                ushort value1 = 0;
                value = (byte)response[DATABYTELOCATION];
                value1 = (byte)response[DATABYTELOCATION + 1];
                ControlUpdate((byte)response[RESPONSEFEATURELOCATION], value, value1);
            }
            private void SPILength(byte[] response)
            {
                ushort value = 0;
                ushort value1 = 0;
                value = (byte)response[DATABYTELOCATION];
                value1 = (byte)response[DATABYTELOCATION + 1];
                ControlUpdate((byte)response[RESPONSEFEATURELOCATION], value, value1);
            }
            private void SPISpeed(byte[] response)
            {
                ushort value = 0;
                ushort value1 = 0;
                value = (byte)response[DATABYTELOCATION];
                value1 = (byte)response[DATABYTELOCATION + 1];
                ControlUpdate((byte)response[RESPONSEFEATURELOCATION], value, value1);
            }
            private void I2CSpeed(byte[] response)
            {
                ushort value = 0;
                ushort value1 = 0;
                value = (byte)response[DATABYTELOCATION];
                value1 = (byte)response[DATABYTELOCATION + 1];
                ControlUpdate((byte)response[RESPONSEFEATURELOCATION], value, value1);
            }

            /// <summary>
            /// Fills table slots whose responses carry nothing to pass on. The effect is the same
            /// as a null slot.
            /// </summary>
            private void DummyResponseHandler(byte[] response)
            {
            }

            private void SPIChipSelect(byte[] response) { }
            private void ConfigureClockFrequency(byte[] response) { }

            private void APPJump(byte[] response) { }


            /// <summary>
            /// Unlike the 8-bit read handlers, this copies from byte 1 of the frame, so the sync
            /// slice starts with the length byte. With length 20 it gets 17 bytes, positions 1 to
            /// 17. A length below 3 makes the array size negative and throws; the dispatcher's try
            /// block swallows that.
            /// </summary>
            private void SensorWriteAndRead16Bit(byte[] response)
            {
                int actualBytesRead = response[1] - 3;
                byte[] payload = new byte[actualBytesRead];
                Array.Copy(response, 1, payload, 0, actualBytesRead);

                MemorymapSyncUpdate(payload);
                // The full frame is raised after the sync slice.
                ReadWriteFullResponse(response);
            }

            private void LED(byte[] response) { }
            private void LCDCursor(byte[] response) { }
            private void LCDWriteString(byte[] response) { }
            private void LCDClear(byte[] response) { }
            private void MultiIOConfiguration(byte[] response) { }
            private void LCDWrite(byte[] response) { }
            private void BoardMode(byte[] response) { }
            private void SensorSPIConfiguration(byte[] response) { }
            private void SensorI2CConfiguration(byte[] response) { }
            private void Delay(byte[] response) { }

            /// <summary>
            /// On the wire, each rail is a 16-bit voltage followed by a status byte: bytes 6 to 8
            /// for VDD and 9 to 11 for VDDIO. Set.SensorVDDandVDDIOConfiguration writes the same
            /// layout. The event reorders each pair to status before voltage.
            /// </summary>
            private void ShuttleBoardVDDVDDIOConfiguration(byte[] response)
            {

                ushort vdd, vddio;
                ushort vddstatus, vddiostatus;

                vdd = (ushort)((response[6] << 8) + response[7]);
                vddstatus = (byte)response[8];
                vddio = (ushort)((response[9] << 8) + response[10]);
                vddiostatus = (byte)response[11];
                BoardinfoUpdate((byte)response[RESPONSEFEATURELOCATION], vddstatus, vdd, vddiostatus, vddio);
            }
            /// <summary>
            /// Four single bytes at positions 6 to 9 (interface, mode, length, speed), in the order
            /// Set.SPISettings writes them.
            /// </summary>
            private void SPISettings(byte[] response)
            {

                ushort spiinterface;
                ushort spimode;
                ushort spilength;
                ushort spispeed;

                spiinterface = (byte)response[6];
                spimode = (byte)response[7];
                spilength = (byte)response[8];
                spispeed = (byte)response[9];
                ControlUpdate((byte)response[RESPONSEFEATURELOCATION], spiinterface, spimode, spilength, spispeed);
            }


            /// <summary>
            /// Forwards only byte 6, as a one-element array.
            /// </summary>
            private void Interface(byte[] response)
            {
                ushort dir;

                dir = (byte)response[6];

                ControlUpdate((byte)response[RESPONSEFEATURELOCATION], dir);

            }

            /// <summary>
            /// SID, HWID and SWID each read one big-endian 16-bit value from bytes 6 and 7; for
            /// example, 0x01 0x2C gives 300.
            /// </summary>
            private void SID(byte[] response)
            {
                ushort sid;

                sid = (ushort)((response[6] << 8) + response[7]);


                BoardinfoUpdate(response[RESPONSEFEATURELOCATION], sid);
            }


            private void HWID(byte[] response)
            {
                ushort hwid;

                hwid = (ushort)((response[6] << 8) + response[7]);
                BoardinfoUpdate(response[RESPONSEFEATURELOCATION], hwid);

            }
            private void SWID(byte[] response)
            {
                ushort swid;

                swid = (ushort)((response[6] << 8) + response[7]);


                BoardinfoUpdate(response[RESPONSEFEATURELOCATION], swid);
            }

            /// <summary>
            /// In this reply the board type is the single byte at position 6. Inside the
            /// board-information frame it sits at position 12.
            /// </summary>
            private void BoardType(byte[] response)
            {
                ushort boardtype;

                boardtype = (byte)response[6];


                BoardinfoUpdate(response[RESPONSEFEATURELOCATION], boardtype);

            }

            /// <summary>
            /// The three ids are always read from bytes 6 to 11. Extra ids are read only for board
            /// type 6, and only when the length byte shows they are present. Length 14 or more adds
            /// the shuttle board id from bytes 13 and 14; length 16 or more adds the firmware id
            /// from bytes 15 and 16; missing ids are 0. Example: length 14 yields a shuttle board
            /// id and firmware id 0.
            /// </summary>
            private void BoardInformation(byte[] response)
            {
                ushort sid;
                //Hardware ID
                ushort hwid;
                //Software ID
                ushort swid;
                byte boardtype;
                ushort shuttleboardid;
                ushort firmwareid;
                // Byte 1 is the frame length, used below to tell shorter frames from longer ones.
                ushort length = response[1];
                boardtype = (byte)response[12];

                if (boardtype != 6)
                {
                    sid = (ushort)((response[6] << 8) + response[7]);
                    hwid = (ushort)((response[8] << 8) + response[9]);
                    swid = (ushort)((response[10] << 8) + response[11]);
                    shuttleboardid = 0;
                    firmwareid = 0;
                }
                else
                {
                    sid = (ushort)((response[6] << 8) + response[7]);
                    hwid = (ushort)((response[8] << 8) + response[9]);
                    swid = (ushort)((response[10] << 8) + response[11]);

                    // Just incase if the old COINES (COINES 1.2.0) arduino Firmware is loaded, 
                    // then check added to avoid error
                    if (length > 13)
                    {
                        shuttleboardid = (ushort)((response[13] << 8) + response[14]);
                    }
                    else
                    {
                        shuttleboardid = 0;
                    }

                    // Just incase if the old COINES (1.2.0) arduino Firmware is loaded, then check added to avoid error
                    if (length > 15)
                    {
                        firmwareid = (ushort)((response[15] << 8) + response[16]);
                    }
                    else
                    {
                        firmwareid = 0;
                    }
                }



                // boardtype is a byte that the params array widens to ushort, so subscribers
                // always receive six ushorts.
                BoardinfoUpdate(response[RESPONSEFEATURELOCATION], sid, hwid, swid, boardtype, shuttleboardid, firmwareid);

            }

            /// <summary>
            /// Byte 6 is the channel, followed by four big-endian 16-bit readings at 7-8, 9-10,
            /// 11-12 and 13-14. All five values go to ControlUpdate.
            /// </summary>
            private void ADC(byte[] response)
            {
                ushort adcchannel;
                ushort value;
                ushort value1;
                ushort value2;
                ushort value3;

                adcchannel = (byte)response[6];
                value = (ushort)((response[7] << 8) + response[8]);
                value1 = (ushort)((response[9] << 8) + response[10]);
                value2 = (ushort)((response[11] << 8) + response[12]);
                value3 = (ushort)((response[13] << 8) + response[14]);

                ControlUpdate((byte)response[RESPONSEFEATURELOCATION], adcchannel, value, value1, value2, value3);

            }

            /// <summary>
            /// Decodes up to three 16-bit values. The second is read only when the length byte
            /// exceeds 9 and the third only when it exceeds 11; otherwise they stay 0, so
            /// subscribers always receive three values.
            /// </summary>
            private void ChangeInSID(byte[] response)
            {
                ushort pressure;
                byte responseLength = response[1];
                ushort temperature = 0;
                ushort pressure2 = 0;


                pressure = (ushort)((response[6] << 8) + response[7]);
                if (responseLength > 9)
                {
                    temperature = (ushort)((response[8] << 8) + response[9]);
                }
                if (responseLength > 11)
                {
                    pressure2 = (ushort)((response[10] << 8) + response[11]);
                }
                BoardinfoUpdate((byte)response[RESPONSEFEATURELOCATION], pressure, temperature, pressure2);

            }


            /// <summary>
            /// The data length is the frame length minus 7. payload takes that many bytes from
            /// position 5; registervaluepayload takes one more byte starting at position 4, so it
            /// covers the same run plus the byte before it. Example: length 12 gives 5 bytes from
            /// positions 5 to 9 and 6 bytes from positions 4 to 9.
            /// </summary>
            private void SensorWriteandRead(byte[] response)
            {

                int actualbytestoread;
                actualbytestoread = response[1] - 7;

                byte[] payload;
                payload = new byte[actualbytestoread];
                byte[] registervaluepayload;
                // A length under 7 throws while the arrays are being sized. The dispatcher's catch
                // swallows it and no event is raised.
                byte noofregisters = Convert.ToByte(response[1] - 7 + 1);
                registervaluepayload = new byte[noofregisters];
                Array.Copy(response, RESPONSETYPELOCATION, registervaluepayload, 0, noofregisters);

                Array.Copy(response, RESPONSETYPELOCATION + 1, payload, 0, actualbytestoread);
                // The events fire in this order: data run, sync run, full frame. If a subscriber
                // throws, the later events are skipped and the dispatcher swallows the exception.
                MemorymapUpdate(payload);
                MemorymapSyncUpdate(registervaluepayload);
                ReadWriteFullResponse(response);

            }

            /// <summary>
            /// Same slicing as SensorWriteandRead, but without the full-frame event.
            /// </summary>
            private void ThirdPartyWriteAndRead(byte[] response)
            {

                int actualbytestoread;
                actualbytestoread = response[1] - 7;

                byte[] payload;
                payload = new byte[actualbytestoread];
                Array.Copy(response, RESPONSETYPELOCATION + 1, payload, 0, actualbytestoread);
                byte[] registervaluepayload;
                byte noofregisters = Convert.ToByte(response[1] - 7 + 1);
                registervaluepayload = new byte[noofregisters];
                Array.Copy(response, RESPONSETYPELOCATION, registervaluepayload, 0, noofregisters);

                MemorymapUpdate(payload);
                MemorymapSyncUpdate(registervaluepayload);
            }

            /// <summary>
            /// Copies frame length minus 7 bytes starting at position 5. For example, length 10
            /// gives three bytes, positions 5 to 7.
            /// </summary>
            private void MeasureOffsetResponse(byte[] response)
            {

                byte[] payload = new byte[response[1] - 7];
                Array.Copy(response, RESPONSETYPELOCATION + 1, payload, 0, payload.Length);
                MeasureOffsetResponseEvent(payload);
            }

            /// <summary>
            /// Same slicing as ThirdPartyWriteAndRead, for I2C read replies.
            /// </summary>
            private void I2CWriteandRead(byte[] response)
            {

                int actualbytestoread;
                actualbytestoread = response[1] - 7;

                byte[] payload;
                payload = new byte[actualbytestoread];
                Array.Copy(response, RESPONSETYPELOCATION + 1, payload, 0, actualbytestoread);
                byte[] registervaluepayload;
                byte noofregisters = Convert.ToByte(response[1] - 7 + 1);
                registervaluepayload = new byte[noofregisters];
                Array.Copy(response, RESPONSETYPELOCATION, registervaluepayload, 0, noofregisters);

                MemorymapUpdate(payload);
                MemorymapSyncUpdate(registervaluepayload);
            }

            /// <summary>
            /// Same slicing again, for SPI read replies.
            /// </summary>
            private void SPIWriteandRead(byte[] response)
            {

                int actualbytestoread;
                actualbytestoread = response[1] - 7;

                byte[] payload;
                payload = new byte[actualbytestoread];
                Array.Copy(response, RESPONSETYPELOCATION + 1, payload, 0, actualbytestoread);
                byte[] registervaluepayload;
                byte noofregisters = Convert.ToByte(response[1] - 7 + 1);
                registervaluepayload = new byte[noofregisters];
                Array.Copy(response, RESPONSETYPELOCATION, registervaluepayload, 0, noofregisters);

                MemorymapUpdate(payload);
                MemorymapSyncUpdate(registervaluepayload);

            }

            /// <summary>
            /// Boot responses carry their status at position 3. The erase, flash, send-packet and
            /// update-success handlers each forward only that byte.
            /// </summary>
            private void EraseHandler(byte[] response)
            {
                byte statusresult = 0;

                statusresult = (byte)response[3];

                BootBoardinfoUpdate((byte)response[RESPONSEFEATURELOCATION], statusresult);
            }
            private void FlashHandler(byte[] response)
            {
                byte statusresult = 0;

                statusresult = (byte)response[3];

                BootBoardinfoUpdate((byte)response[RESPONSEFEATURELOCATION], statusresult);
            }

            /// <summary>
            /// Raises three bytes: the status from position 3, the board type from 6 and the boot
            /// loader version from 7.
            /// </summary>
            private void GetBootModeHandler(byte[] response)
            {
                byte statusresult = 0;
                byte boardtype = 0;
                byte bootloaderversion = 0;

                statusresult = (byte)response[3];
                boardtype = (byte)response[6];
                try
                {
                    bootloaderversion = (byte)response[7];
                }
                catch (NullReferenceException)
                {

                }
                BootBoardinfoUpdate((byte)response[RESPONSEFEATURELOCATION], statusresult, boardtype, bootloaderversion);
            }
            private void LockHandler(byte[] response) { }
            private void ComtestHandler(byte[] response) { }
            private void UnLockHandler(byte[] response) { }

            private void SendFirmpacketHandler(byte[] response)
            {

                byte statusresult = 0;

                statusresult = (byte)response[3];

                BootBoardinfoUpdate((byte)response[RESPONSEFEATURELOCATION], statusresult);
            }
            private void UpdateSucces(byte[] response)
            {

                byte statusresult = 0;
                statusresult = (byte)response[3];

                BootBoardinfoUpdate((byte)response[RESPONSEFEATURELOCATION], statusresult);

            }

            /// <summary>
            /// Builds a fixed seven-byte array. It holds positions 7 to 12 of the frame, then byte
            /// 13 when the frame length exceeds 15, or FALIUREFlash's value for shorter frames.
            /// Example: length 16 gives 16 - 7 = 9, which exceeds 8, so byte 13 is taken.
            /// </summary>
            private void BootModeBoardInfo(byte[] response)
            {

                // loc ends at 7, the start of the copied block.
                byte loc = 6;
                loc++;

                int actualbytestoread;
                actualbytestoread = response[1] - 7;

                byte[] payload = new byte[7];
                Array.Copy(response, loc, payload, 0, 6);

                if (actualbytestoread > 8)
                {
                    payload[6] = response[loc + 6];
                }
                else
                {
                    //If Boot version is less than V0.11 this will be expected.
                    payload[6] = (byte)EFLASHRESPONSECOMMANDS.FALIUREFlash;
                }
                BootBoardinfoUpdate((byte)response[RESPONSEFEATURELOCATION], payload);
            }


            private void MessageBox(string message)
            {

            }

            /// <summary>
            /// Routes a non-streaming frame. Response types 0xF1 and 0xF2 go to the boot table
            /// whatever the status. Otherwise, status 0 sends set, get/acknowledge and
            /// chip-select-update types to the normal table, and a start-stream type raises
            /// BoardinfoUpdate. Status 0x81 or 0x82 hands the whole frame to
            /// CommandStackResponseEvent, and any other status builds a message text from the
            /// status and feature names. The return value is true on every path.
            /// </summary>
            private bool NonStreamingResponseReceived(byte[] nonstreamingresponse)
            {
                bool validresponse = true;
                ResponseHandler handler = null;
                BootResponseHandler bootdelegate = null;

                if ((0xF1 == nonstreamingresponse[RESPONSETYPELOCATION]) || (0xF2 == nonstreamingresponse[RESPONSETYPELOCATION]))
                {
                    byte bootfeature = nonstreamingresponse[RESPONSEFEATURELOCATION];
                    // A feature beyond the table is ignored, and a null slot leaves bootdelegate
                    // null, so nothing runs in either case.
                    if (bootfeature < bootfeaturehandlers.Count)
                    {
                        // Adding to a null delegate yields the slot's own delegate, or null for an
                        // empty slot.
                        bootdelegate += bootfeaturehandlers[bootfeature];
                    }
                    if (bootdelegate != null)
                    {
                        // Boot handlers run outside any try block. An exception from one of them
                        // or from a subscriber propagates to whoever raised the link's Dataready
                        // event.
                        bootdelegate(nonstreamingresponse);
                    }
                    return validresponse;
                }
                // Status 0 means success; the branches below sort other values into command-stack
                // results and errors.
                if (nonstreamingresponse[ERRORLOCATION] == 0)
                {
                    if ((nonstreamingresponse[RESPONSETYPELOCATION] == (byte)EResponseType.SET)
                        || (nonstreamingresponse[RESPONSETYPELOCATION] == (byte)EResponseType.GETORACKNOWLEDGE)
                        || (nonstreamingresponse[RESPONSETYPELOCATION] == (byte)EResponseType.CHIP_SELECT_UPDATE))
                    {
                        byte feature = nonstreamingresponse[RESPONSEFEATURELOCATION];
                        // The bounds check uses Count. After DisposeProtcolDecoder, Count is 0 and
                        // every frame falls through here.
                        if (feature < featurehandlers.Count)
                        {
                            handler += featurehandlers[feature];
                        }
                        // Swallows exceptions from handlers and their subscribers here, including
                        // IndexOutOfRangeException from frames shorter than a handler expects. One
                        // bad frame therefore does not stop the loop in OnValidPacketReceived.
                        try
                        {
                            if (handler != null)
                            {
                                handler(nonstreamingresponse);
                            }
                        }
                        catch (Exception)
                        {
                        }

                    }
                    else if ((nonstreamingresponse[RESPONSETYPELOCATION] == (byte)EResponseType.START_STREAM))
                    {
                        // Reports the start of streaming by reusing the timestamp feature code
                        // with a single value of 0.
                        BoardinfoUpdate((byte)ECommandFeature.GETTIMESTAMP, 0);
                    }
                }
                else if ((0x81 == nonstreamingresponse[ERRORLOCATION]) || (0x82 == nonstreamingresponse[ERRORLOCATION]))
                {
                    // Subscribers receive the whole frame, status byte included. This code makes
                    // no distinction between 0x81 and 0x82.
                    CommandStackResponseEvent(nonstreamingresponse);
                }
                else
                {
                    string message;

                    // Casting status and feature to their enums makes ToString print names for
                    // known codes and plain numbers for unknown ones.
                    EErrorStatus ErrorType = EErrorStatus.SUCCESS;
                    ECommandFeature commandfeatures = ECommandFeature.VDD;
                    commandfeatures = (ECommandFeature)nonstreamingresponse[RESPONSEFEATURELOCATION];
                    ErrorType = (EErrorStatus)nonstreamingresponse[ERRORLOCATION];

                    message = string.Format(" {0} for Command : {1}", ErrorType.ToString(), commandfeatures.ToString());
                    MessageBox(message);
                }

                return validresponse;
            }

            /// <summary>
            /// Identifies the type of response received
            /// </summary>
            /// <param name="response"></param>
            /// <returns></returns>
            private bool ResponseReceived(byte[] response)
            {
                bool validresponse = true;

                // Null samples are skipped. Frames with one of six streaming response types are
                // stored unparsed in StreamingData; everything else goes to
                // NonStreamingResponseReceived. The method returns true either way.
                if (response != null)
                {
                    if ((response[RESPONSETYPELOCATION] == (byte)EResponseType.SENSOR_GRAPH_STREAMING_DATA)
                        || (response[RESPONSETYPELOCATION] == (byte)EResponseType.SENSOR_POLLING_CHUNK_STREAMING_DATA)
                        || (response[RESPONSETYPELOCATION] == (byte)EResponseType.SENSOR_SYNC_CHUNK_STREAMING_DATA)
                        || (response[RESPONSETYPELOCATION] == (byte)EResponseType.SENSOR_POLLING_BMP3_OVERSAMPLING_STREAMING_DATA)
                        || (response[RESPONSETYPELOCATION] == (byte)EResponseType.PLUGIN_DATA_WITH_SENSOR_DATA)
                        || (response[RESPONSETYPELOCATION] == (byte)EResponseType.PLUGIN_DATA_WITHOUT_SENSOR_DATA))
                    {
                        // Streaming frames bypass the dispatch tables entirely, so their status
                        // byte is never examined here.
                        StreamingData.M_WriteOneSample(response);
                    }
                    else
                    {
                        NonStreamingResponseReceived(response);
                    }
                }


                return validresponse;
            }

            /// <summary>
            /// Static, so every decoder instance feeds the same buffer, and readers reach it
            /// through ProtocolDecoder.StreamingData without an instance.
            /// </summary>
            public static RingBuffer<byte[]> StreamingData = new RingBuffer<byte[]>(STREAMINGBUFFERSIZE);



            #endregion




        }

        /// <summary>
        /// Class for GetCommand
        /// </summary>
        public class Get
        {

            /// <summary>
            /// Payload start for Get commands, immediately after the feature byte at position 3.
            /// </summary>
            private const int COMMANDFEATUREENDS = 4;

            /// <summary>
            /// Header used by the Get methods that set one. It is independent of Set.TargetSlot, so
            /// each must be assigned separately. The value is cast to byte, so only its low 8 bits
            /// reach the frame.
            /// </summary>
            public static UInt16 TargetSlot { get; set; }
            /// <summary>
            /// Sends a GET with the VDD feature and no payload, using the header from TargetSlot.
            /// The frame is six bytes: four fixed bytes plus CR LF. Returns true whatever the link
            /// reports.
            /// </summary>
            public static bool VDD()
            {
                bool returnvalue = true;
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)TargetSlot;
                objcommand.CommandType = (byte)ECommandType.GET;//0x02
                objcommand.CommandFeature = (byte)ECommandFeature.VDD;//0x01
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, null);
                return returnvalue;
            }
            public static bool VDDIO()
            {
                bool returnvalue = true;
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)TargetSlot;
                objcommand.CommandType = (byte)ECommandType.GET;//0x02
                objcommand.CommandFeature = (byte)ECommandFeature.VDDIO;//0x02
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, null);
                return returnvalue;
            }
            /// <summary>
            /// Sets no header, so the frame carries whatever header the previous command left at
            /// position 0.
            /// </summary>
            public static bool AnalogSwitch(AswMultiIO aswchannel)
            {

                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();

                objcommand.CommandType = (byte)ECommandType.GET;//0x02
                objcommand.CommandFeature = (byte)ECommandFeature.ASW;//0x03
                partialcommand.Add((byte)aswchannel);

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;
            }
            //Get IO functions
            public static bool IODirection(MultiIO pinnumber)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();

                objcommand.CommandType = (byte)ECommandType.GET;//0x02
                objcommand.CommandFeature = (byte)ECommandFeature.IODIR;//0x04
                partialcommand.Add((byte)pinnumber);

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;

            }
            /// <summary>
            /// Unlike most Get methods, this one takes its header from the argument, which defaults
            /// to the normal header.
            /// </summary>
            public static bool IOState(MultiIO pinnumber, CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)commandHeaderType;
                objcommand.CommandType = (byte)ECommandType.GET;//0x02
                objcommand.CommandFeature = (byte)ECommandFeature.IO;//0x05
                partialcommand.Add((byte)pinnumber);

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;
            }
            // Get SPI Interface Settings functions
            public static bool SPIMode(ESPIInterface spiinterface)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();

                objcommand.CommandType = (byte)ECommandType.GET;//0x02
                objcommand.CommandFeature = (byte)ECommandFeature.SPIMODE;//0x06
                partialcommand.Add((byte)spiinterface);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;
            }

            /// <summary>
            /// SPIMode, SPILength and SPISpeed each send the interface as their only payload byte.
            /// </summary>
            public static bool SPILength(ESPIInterface spiinterface)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();

                objcommand.CommandType = (byte)ECommandType.GET;//0x02
                objcommand.CommandFeature = (byte)ECommandFeature.SPILENGTH;//0x07
                partialcommand.Add((byte)spiinterface);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;
            }

            public static bool SPISpeed(ESPIInterface spiinterface)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();

                objcommand.CommandType = (byte)ECommandType.GET;//0x02
                objcommand.CommandFeature = (byte)ECommandFeature.SPISPEED;//0x08
                partialcommand.Add((byte)spiinterface);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;
            }

            // Get I2C Speed
            public static bool I2CSpeed(EI2CInterface isquarecinterface)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();

                objcommand.CommandType = (byte)ECommandType.GET;//0x02
                objcommand.CommandFeature = (byte)ECommandFeature.I2CSPEED;//0x09
                partialcommand.Add((byte)isquarecinterface);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;

            }

            // Get I2C Read
            public static bool I2CRead(EI2CInterface isquarecinterface, UInt16 deviceaddress, byte registeraddress, byte count)
            {

                // Payload order: interface, 16-bit device address with the high byte first,
                // register, count. For example, address 0x0076 goes out as 0x00 0x76, making a
                // five-byte payload and an 11-byte frame.
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();

                objcommand.CommandType = (byte)ECommandType.GET;//0x02
                objcommand.CommandFeature = (byte)ECommandFeature.I2CWRITEANDREAD;//0x0F
                partialcommand.Add((byte)isquarecinterface);
                partialcommand.Add((byte)(deviceaddress >> 8));
                partialcommand.Add((byte)(deviceaddress));
                partialcommand.Add(registeraddress);
                partialcommand.Add(count);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;

            }
            // Get SPI Read
            public static bool SPIRead(ESPIInterface spiinterface, ESPIChipSelect spichipselect, byte registeraddress, byte count)
            {
                // Payload order: interface, chip select, register, count. This frame has no device
                // address field.
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();

                objcommand.CommandType = (byte)ECommandType.GET;//0x02
                objcommand.CommandFeature = (byte)ECommandFeature.SPIWRITEANDREAD;//0x10
                partialcommand.Add((byte)spiinterface);
                partialcommand.Add((byte)spichipselect);
                partialcommand.Add(registeraddress);
                partialcommand.Add(count);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;
            }
            /// <summary>
            /// Returns the link's TransmitData result instead of a constant true.
            /// </summary>
            public static int SID()
            {


                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.GET;            //0x02
                objcommand.CommandFeature = (byte)ECommandFeature.SID;        //0x1B
                return objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, null);

            }
            public static bool HWID()
            {
                bool returnvalue = true;

                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.GET;            //0x02
                objcommand.CommandFeature = (byte)ECommandFeature.HWID;        //0x1C
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, null);
                return returnvalue;

            }
            public static bool SWID()
            {
                bool returnvalue = true;
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.GET;                //0x02
                objcommand.CommandFeature = (byte)ECommandFeature.SWID;            //0x1D
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, null);
                return returnvalue;

            }

            /// <summary>
            /// The channel is the only payload byte.
            /// </summary>
            public static bool ADC(EADCChannel channel)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.GET;                //0x02
                objcommand.CommandFeature = (byte)ECommandFeature.ADC;             //0x20
                partialcommand.Add((byte)channel);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;

            }

            public static bool BoardType()
            {
                bool returnvalue = true;
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.GET;                //0x02
                objcommand.CommandFeature = (byte)ECommandFeature.BOARDTYPE;      //0x1E
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, null);

                return returnvalue;

            }

            public static bool BoardInformation()
            {
                bool returnvalue = true;
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.GET;                //0x02
                objcommand.CommandFeature = (byte)ECommandFeature.BOARDINFORMATION;     //0x1F
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, null);

                return returnvalue;

            }

            /// <summary>
            /// Uses the boot GET command type rather than the normal GET, with the boot board-info
            /// feature and no payload.
            /// </summary>
            public static bool BootBoardInfo()
            {
                bool returnvalue = true;
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.BootGet;             //0xB2
                objcommand.CommandFeature = (byte)EBOOTMODERESPONSECOMMANDS.GETBOARDINFO;         //0x09
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, null);

                return returnvalue;

            }

            // Get SensorsReadByte
            public static bool SensorRead(EWriteMode mode, ESensorInterfaceCS sensorinterfacechannel, byte sensorid, EONOFF analogswitchstate,
                                          ushort deviceaddress, byte registeraddress, ushort count, EWriteRespone writeresponse,
                                          CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {
                // Builds a 12-byte read request: mode, channel, sensor id, switch state, 16-bit
                // device address, register, 16-bit count, a read count of 1, a delay of 0, and the
                // response option. Multi-byte fields go high byte first. With the four fixed bytes
                // and CR LF, the frame is 18 bytes long.
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)TargetSlot;
                objcommand.CommandType = (byte)ECommandType.GET;
                objcommand.CommandFeature = (byte)ECommandFeature.SENSORWRITEANDREAD;//Write and Read

                partialcommand.Add((byte)mode);
                partialcommand.Add((byte)sensorinterfacechannel);
                partialcommand.Add(sensorid);
                partialcommand.Add((byte)analogswitchstate);
                partialcommand.Add((byte)(deviceaddress >> 8));
                partialcommand.Add((byte)(deviceaddress));
                partialcommand.Add(registeraddress);
                partialcommand.Add((byte)(count >> 8));
                partialcommand.Add((byte)(count));
                partialcommand.Add((byte)1);
                partialcommand.Add((byte)0);
                partialcommand.Add((byte)writeresponse);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;

            }

            /// <summary>
            /// Payload: mode, channel, sensor id, 16-bit register, 16-bit count, the fixed 1 and 0
            /// as in SensorRead, an increment step of 1 or 2 chosen by icr, and the response
            /// option, 11 bytes in all. This method sets no header.
            /// </summary>
            public static bool SensorRead16Bit(EWriteMode mode, ESensorInterfaceCS sensorinterfaceChannel, byte sensorId, ushort registerAdress, ushort count, EWriteRespone writeResponse, WriteIncrement icr = WriteIncrement.IncrementByOne)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.GET;
                objcommand.CommandFeature = (byte)ECommandFeature.SENSORWRITEANDREADSPI16BIT;
                partialcommand.Add((byte)mode);
                partialcommand.Add((byte)sensorinterfaceChannel);
                partialcommand.Add(sensorId);
                partialcommand.Add((byte)(registerAdress >> 8));
                partialcommand.Add((byte)(registerAdress));
                partialcommand.Add((byte)(count >> 8));
                partialcommand.Add((byte)(count));
                partialcommand.Add((byte)1);
                partialcommand.Add((byte)0);
                if (icr == WriteIncrement.IncrementByOne)
                {
                    partialcommand.Add((byte)1);
                }
                else
                {
                    partialcommand.Add((byte)2);
                }
                partialcommand.Add((byte)writeResponse);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;
            }
            //Third party read Get accelerometer specific sesor id, device mode
            public static bool SensorRead(EWriteMode mode, ESensorInterfaceCS sensorinterfacechannel, byte sensorid, EONOFF analogswitchstate,
                                          ushort deviceaddress, byte registeraddress, ushort count, byte nooftimestoread,
                                          byte delaybetweenreads, EWriteRespone writetype,
                                          CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {
                // Same layout as the first SensorRead, but the caller supplies the repeat count
                // and the delay. When objcommand is null, for example after
                // ProtocolInternalsDispose, nothing is sent and true is returned.
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                if (objcommand != null)
                {
                    objcommand.ClearBuffer();
                    objcommand.HeaderType = (byte)TargetSlot;
                    objcommand.CommandType = (byte)ECommandType.GET;
                    objcommand.CommandFeature = (byte)ECommandFeature.SENSORWRITEANDREAD;//Write and Read

                    partialcommand.Add((byte)mode);
                    partialcommand.Add((byte)sensorinterfacechannel);
                    partialcommand.Add(sensorid);
                    partialcommand.Add((byte)analogswitchstate);
                    partialcommand.Add((byte)(deviceaddress >> 8));
                    partialcommand.Add((byte)(deviceaddress));
                    partialcommand.Add(registeraddress);
                    partialcommand.Add((byte)(count >> 8));
                    partialcommand.Add((byte)(count));
                    partialcommand.Add(nooftimestoread);
                    partialcommand.Add(delaybetweenreads);
                    partialcommand.Add((byte)writetype);
                    objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                }
                return returnvalue;
            }

            /// <summary>
            /// Uses the same feature as SensorRead with a different body: after the device address
            /// come the opcode count and a 16-bit delay, nine payload bytes in all.
            /// </summary>
            public static bool ThirdPartyRead(EWriteMode mode, ESensorInterfaceCS sensorInterfaceChannel, byte sensorid, EONOFF analogswitchstate,
                                          ushort deviceAddress, byte numberOfOpcodes, ReadOperationMode readOperationMode,
                                          ushort delaybetweenreads, DelayUnit delayUnit, CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();

                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)TargetSlot;
                objcommand.CommandType = (byte)ECommandType.GET;
                objcommand.CommandFeature = (byte)ECommandFeature.SENSORWRITEANDREAD;//Write and Read

                partialcommand.Add((byte)mode);
                partialcommand.Add((byte)sensorInterfaceChannel);
                partialcommand.Add(sensorid);
                partialcommand.Add((byte)analogswitchstate);
                partialcommand.Add((byte)(deviceAddress >> 8));
                partialcommand.Add((byte)(deviceAddress));
                partialcommand.Add(numberOfOpcodes);
                partialcommand.Add((byte)(delaybetweenreads >> 8) );
                partialcommand.Add((byte)(delaybetweenreads ));
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;
            }

            // Get SPI Interface Settings
            public static bool SPISettings(ESPIInterface spiinterface)
            {
                // The interface is the only payload byte.
                bool returnvalue = true;

                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();

                objcommand.CommandType = (byte)ECommandType.GET;                        //0x02
                objcommand.CommandFeature = (byte)ECommandFeature.SPISETTINGS; //0x19

                partialcommand.Add((byte)spiinterface);

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;
            }

            #region Bootmode States

            /// <summary>
            /// Boot GET with the mode feature and no payload. The header is left as it was.
            /// </summary>
            public static bool GetBootMode()
            {
                bool returnvalue = true;
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.BootGet;//0xB2
                objcommand.CommandFeature = (byte)EBOOTMODERESPONSECOMMANDS.MODE;//0x04
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, null);

                return returnvalue;
            }

            #endregion

            /// <summary>
            /// Puts the sensor-graph header into position 0 and leaves it there. Later commands
            /// that do not set a header, and ClearBuffer, keep it until ResetHeader or a
            /// header-setting method runs. Count is a single byte here, and the 16-bit delay is
            /// followed by a unit and a delay type, 12 payload bytes in all.
            /// </summary>
            public static bool SensorGraphSensorRead(EWriteMode mode, ESensorInterfaceCS sensorinterfacechannel, byte sensorid,
                                                     ushort deviceaddress, byte registeraddress, byte count, byte timesToRead = 1, ushort delay = 0,
                                                     DelayUnit unit = DelayUnit.SEC, byte delayType = 1)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();

                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)CommandHeaderType.SENSOR_GRAPH_COMMAND_HEADER;//0x55
                objcommand.CommandType = (byte)ECommandType.GET;
                objcommand.CommandFeature = (byte)ECommandFeature.SENSORGRAPH_WRITE_READ;//0x23

                partialcommand.Add((byte)mode);
                partialcommand.Add((byte)sensorinterfacechannel);
                partialcommand.Add(sensorid);
                partialcommand.Add((byte)(deviceaddress >> 8));
                partialcommand.Add((byte)(deviceaddress));
                partialcommand.Add(registeraddress);
                partialcommand.Add(count);
                partialcommand.Add(timesToRead);
                partialcommand.Add((byte)(delay >> 8));
                partialcommand.Add((byte)(delay));
                partialcommand.Add((byte)unit);
                partialcommand.Add((byte)delayType);

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;

            }
        }

        /// <summary>
        /// Class for SetCommand
        /// </summary>
        public class Set
        {
            /// <summary>
            /// Command type codes for the streaming setup frames below. Those frames have no
            /// feature byte and start their payload at position 3.
            /// </summary>
            private const byte StreamingSetting = 0x0f;
            private const byte DmaPollingStreamSetting = 0x10;
            private const byte DmaInterruptStreamSetting = 0x11;

            /// <summary>
            /// Added as a trailing byte by the streaming builders for board types 5 and 9 when
            /// clear-on-write is off.
            /// </summary>
            private const int PacketLength = 64;
            private const int SIZEENDS = 2;
            private const int COMMANDTYPEENDS = 3;
            /// <summary>
            /// Normal payload start. Streaming settings pass COMMANDFEATUREENDS - 1 and start/stop
            /// passes COMMANDFEATUREENDS - 2, so their payload overwrites the feature or type
            /// position.
            /// </summary>
            private const int COMMANDFEATUREENDS = 4;

            /// <summary>
            /// The streaming builders compare this against 5 and 9 to decide whether to add
            /// board-specific trailing bytes, so it must be set before they are called.
            /// </summary>
            public static int BoardType { get; set; }

            /// <summary>
            /// Header for the Set methods that use it; independent of Get.TargetSlot.
            /// </summary>
            public static UInt16 TargetSlot { get; set; }
            /// <summary>
            /// Payload: on/off, then the 16-bit voltage with the high byte first; for example, 3300
            /// sends 0x0C 0xE4. The header comes from TargetSlot.
            /// </summary>
            public static bool VDD(EONOFF control, ushort vddvalue, CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)TargetSlot;
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.VDD;//0x01
                partialcommand.Add((byte)control);
                partialcommand.Add((byte)(vddvalue >> 8));
                partialcommand.Add((byte)(vddvalue));
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;

            }
            public static bool VDDIO(EONOFF control, ushort vddiovalue, CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)TargetSlot;
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.VDDIO;// 0x02
                partialcommand.Add((byte)control);
                partialcommand.Add((byte)(vddiovalue >> 8));
                partialcommand.Add((byte)(vddiovalue));
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;

            }

            /// <summary>
            /// Takes its header from the argument, so calling with the default puts the normal
            /// header back. ResetASWs calls it that way, which also leaves the normal header in
            /// place.
            /// </summary>
            public static bool AnalogSwitch(EONOFF control, AswMultiIO aswchannel, CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)commandHeaderType;
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.ASW;//0x03
                partialcommand.Add((byte)control);
                partialcommand.Add((byte)aswchannel);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;

            }

            /// <summary>
            /// Sends direction then pin; the header is left as it was.
            /// </summary>
            public static bool IODirection(EINOUT direction, MultiIO pinnumber)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.IODIR;//0x04
                partialcommand.Add((byte)direction);
                partialcommand.Add((byte)pinnumber);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;
            }
            /// <summary>
            /// One payload byte holding the frequency code.
            /// </summary>
            public static bool ConfigureClockFrequency(ECLOCKFREQUENCY freq)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.CLOCKFREQUENCY;//0x2F
                partialcommand.Add((byte)freq);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;
            }

            /// <summary>
            /// Uses the chip-select command type and sets no feature. Position 3 keeps the 0 left
            /// by ClearBuffer, and the frame is six bytes long with the normal header.
            /// </summary>
            public static bool ConfigureChipSelect()
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)CommandHeaderType.NORMAL_COMMAND_HEADER;
                objcommand.CommandType = (byte)ECommandType.CHIP_SELECT;//0x0A
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;
            }

            /// <summary>
            /// Sends the timestamp feature as a SET with payload 0 and forces the normal header.
            /// The later SetTimeStamp overload that takes a header instead sends a GET with payload
            /// 4.
            /// </summary>
            public static bool SetTimeStamp()
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)CommandHeaderType.NORMAL_COMMAND_HEADER;
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.GETTIMESTAMP;//0x29
                partialcommand.Add((byte)0);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);


                return returnvalue;
            }

            /// <summary>
            /// Sends state then pin, with the header taken from the argument.
            /// </summary>
            public static bool IOState(EHIGHLOW state, MultiIO pinnumber, CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {

                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)commandHeaderType;
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.IO;//0x05
                partialcommand.Add((byte)state);
                partialcommand.Add((byte)pinnumber);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;
            }

            /// <summary>
            /// SPIMode, SPILength and SPISpeed each send the interface followed by the chosen
            /// setting, two payload bytes.
            /// </summary>
            public static bool SPIMode(ESPIInterface spiinterface, ESPIMode spimode)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.SPIMODE;//0x06
                partialcommand.Add((byte)spiinterface);
                partialcommand.Add((byte)spimode);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;
            }

            public static bool SPILength(ESPIInterface spiinterface, ESPILength spilength)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.SPILENGTH;//0x07
                partialcommand.Add((byte)spiinterface);
                partialcommand.Add((byte)spilength);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;
            }


            public static bool SPISpeed(ESPIInterface spiinterface, ESPISpeed spispeed)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.SPISPEED;//0x08
                partialcommand.Add((byte)spiinterface);
                partialcommand.Add((byte)spispeed);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;
            }

            /// <summary>
            /// Sends interface then speed code.
            /// </summary>
            public static bool I2CSpeed(EI2CInterface isquarecinterface, EI2CSpeed isquarecspeed)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.I2CSPEED;//0x09
                partialcommand.Add((byte)isquarecinterface);
                partialcommand.Add((byte)isquarecspeed);

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;
            }

            /// <summary>
            /// Sends the level first, then the chip-select line.
            /// </summary>
            public static bool SPIChipSelect(EHIGHLOW control, ESPIChipSelect spichipselect)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.SPICHIPSELECT;//0x0A
                partialcommand.Add((byte)control);
                partialcommand.Add((byte)spichipselect);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;


            }

            /// <summary>
            /// Takes its header from the argument and returns the link's TransmitData result.
            /// </summary>
            public static int LED(EONOFF control, ELEDNumber lednumber, CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {


                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)commandHeaderType;
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.LED;//0x0B
                partialcommand.Add((byte)control);
                partialcommand.Add((byte)lednumber);
                return objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

            }

            /// <summary>
            /// Sends row then column, one byte each.
            /// </summary>
            public static bool LCDCursorPosition(byte row, byte column)
            {
                bool returnvalue = true;

                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.LCDCURSORPOSITION;//0x0C
                partialcommand.Add((byte)row);
                partialcommand.Add((byte)column);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;
            }

            /// <summary>
            /// Encodes the text as ASCII, so characters outside ASCII become '?'. At most 58 (0x3A)
            /// bytes are sent, the most that fit after position 4; longer text is cut off. Null
            /// text sends an empty payload.
            /// </summary>
            public static bool LCDWriteString(string writedata)
            {
                bool returnvalue = true;
                ASCIIEncoding Ascii = new ASCIIEncoding();
                List<byte> partialcommand = new List<byte>();

                byte maxLCDString = 0x3A;
                byte[] data = null;

                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.LCDWRITESTRING;//0x0D
                if (writedata != null)
                {
                    data = Ascii.GetBytes(writedata);
                    for (int i = 0; (i < maxLCDString) && i < data.Length; i++)
                    {
                        partialcommand.Add(data[i]);

                    }
                }
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;
            }
            /// <summary>
            /// Row and column take two of the 58 payload bytes, so the text is cut at 56 (0x38)
            /// bytes.
            /// </summary>
            public static bool LCDWrite(byte row, byte column, string writedata)
            {
                bool returnvalue = true;
                ASCIIEncoding Ascii = new ASCIIEncoding();
                List<byte> partialcommand = new List<byte>();

                byte maxLCDString = 0x38;
                byte[] data = null;
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.LCDWRITE;//0x17
                partialcommand.Add(row);
                partialcommand.Add(column);
                if (writedata != null)
                {
                    data = Ascii.GetBytes(writedata);
                    for (int i = 0; (i < maxLCDString) && i < data.Length; i++)
                    {
                        partialcommand.Add(data[i]);

                    }
                }

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;
            }
            /// <summary>
            /// Sends the clear feature with no payload.
            /// </summary>
            public static bool LCDClear()
            {
                bool returnvalue = true;
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.LCDCLEAR;//0x0E

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, null);
                return returnvalue;
            }

            /// <summary>
            /// Writes count bytes from data in frames of at most 53 (0x35) data bytes, since 5
            /// header bytes plus 53 fill the 58-byte payload. Each full frame advances the register
            /// address by 53 (wrapping at 256), and the remainder goes in a last frame. Example:
            /// count 120 sends 53 bytes at r, 53 at r+53, then 14 at r+106. Count 0 still sends one
            /// frame with no data. data shorter than count throws IndexOutOfRangeException.
            /// </summary>
            public static bool I2CWrite(EI2CInterface isquarecinterface, UInt16 deviceaddress, byte registeraddress, byte count, params byte[] data)
            {
                bool returnvalue = true;
                int counter = 0;
                byte maxbytes = 0x35;
                List<byte> partialcommand = new List<byte>();

                if (count > maxbytes)
                {
                    while (count > maxbytes)
                    {
                        objcommand.ClearBuffer();
                        objcommand.CommandType = (byte)ECommandType.SET;//0x01
                        objcommand.CommandFeature = (byte)ECommandFeature.I2CWRITEANDREAD;//0x0F
                        partialcommand.Clear();
                        partialcommand.Add((byte)isquarecinterface);
                        partialcommand.Add((byte)(deviceaddress >> 8));
                        partialcommand.Add((byte)(deviceaddress));
                        partialcommand.Add(registeraddress);
                        partialcommand.Add(maxbytes);
                        for (int i = 0; i < maxbytes; i++)
                        {
                            partialcommand.Add(data[counter]);
                            counter++;
                        }

                        objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                        count = (byte)(count - (maxbytes));
                        registeraddress = (byte)(registeraddress + (maxbytes));
                    }
                }

                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.I2CWRITEANDREAD;//0x0F
                partialcommand.Clear();
                partialcommand.Add((byte)isquarecinterface);
                partialcommand.Add((byte)(deviceaddress >> 8));
                partialcommand.Add((byte)(deviceaddress));
                partialcommand.Add(registeraddress);
                partialcommand.Add((count));
                for (int i = 0; i < count; i++)
                {
                    partialcommand.Add(data[counter]);
                    counter++;
                }

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;


            }
            /// <summary>
            /// Same splitting as I2CWrite, but with 54 (0x36) data bytes per frame because the SPI
            /// header is only 4 bytes (4 + 54 = 58). For example, count 60 sends 54 bytes at r,
            /// then 6 at r+54.
            /// </summary>
            public static bool SPIWrite(ESPIInterface spiinterface, ESPIChipSelect spichipselect, byte registeraddress, byte count, params byte[] data)
            {
                bool returnvalue = true;
                int counter = 0;
                byte maxbytes = 0x36;
                List<byte> partialcommand = new List<byte>();
                if (count > maxbytes)
                {
                    while (count > maxbytes)
                    {
                        objcommand.ClearBuffer();
                        objcommand.CommandType = (byte)ECommandType.SET;//0x01
                        objcommand.CommandFeature = (byte)ECommandFeature.SPIWRITEANDREAD;//0x10
                        partialcommand.Clear();
                        partialcommand.Add((byte)spiinterface);
                        partialcommand.Add((byte)spichipselect);
                        partialcommand.Add(registeraddress);
                        partialcommand.Add(maxbytes);
                        for (int i = 0; i < maxbytes; i++)
                        {
                            partialcommand.Add(data[counter]);
                            counter++;
                        }

                        objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                        count = (byte)(count - (maxbytes));
                        registeraddress = (byte)(registeraddress + (maxbytes));
                    }
                }

                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.SPIWRITEANDREAD;//0x10
                partialcommand.Clear();
                partialcommand.Add((byte)spiinterface);
                partialcommand.Add((byte)spichipselect);
                partialcommand.Add(registeraddress);
                partialcommand.Add(count);
                for (int i = 0; i < count; i++)
                {
                    partialcommand.Add(data[counter]);
                    counter++;
                }
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;

            }

            /// <summary>
            /// Three 16-bit fields, each with the high byte first: pin mask, direction, state.
            /// </summary>
            public static bool SensorSPIConfiguration(ushort multiiopinnumber, ushort multiiodirection, ushort multiiostate)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.SENSORSPICONFIGURATION;//0x12
                partialcommand.Add((byte)(multiiopinnumber >> 8));
                partialcommand.Add((byte)(multiiopinnumber));
                partialcommand.Add((byte)(multiiodirection >> 8));
                partialcommand.Add((byte)(multiiodirection));
                partialcommand.Add((byte)(multiiostate >> 8));
                partialcommand.Add((byte)(multiiostate));
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;
            }
            /// <summary>
            /// Same three 16-bit fields as SensorSPIConfiguration, under the I2C configuration
            /// feature.
            /// </summary>
            public static bool SensorI2CConfiguration(ushort multiiopinnumber, ushort multiiodirection, ushort multiiostate)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.SENSORI2CCONFIGURATION;//0x13
                partialcommand.Add((byte)(multiiopinnumber >> 8));
                partialcommand.Add((byte)(multiiopinnumber));
                partialcommand.Add((byte)(multiiodirection >> 8));
                partialcommand.Add((byte)(multiiodirection));
                partialcommand.Add((byte)(multiiostate >> 8));
                partialcommand.Add((byte)(multiiostate));
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;
            }

            /// <summary>
            /// Each rail is sent as a 16-bit voltage followed by its status byte, the layout the
            /// VDD/VDDIO decoder reads back. The wire order differs from the parameter order. The
            /// header comes from TargetSlot.
            /// </summary>
            public static bool SensorVDDandVDDIOConfiguration(EONOFF vddstatus, ushort vddvoltage, EONOFF vddiostatus, ushort vddiovoltage)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)TargetSlot;
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.SHUTTLEBOARDVDDVDDIOCONFIGURATION;//0x14
                partialcommand.Add((byte)(vddvoltage >> 8));
                partialcommand.Add((byte)(vddvoltage));
                partialcommand.Add((byte)vddstatus);
                partialcommand.Add((byte)(vddiovoltage >> 8));
                partialcommand.Add((byte)(vddiovoltage));
                partialcommand.Add((byte)(vddiostatus));
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;

            }

            /// <summary>
            /// Sends three 16-bit fields with the high byte first. The header comes from
            /// TargetSlot.
            /// </summary>
            public static bool MultiIOConfiguration(ushort multiiopinnumber, ushort multiiodirection, ushort multiiostate, CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)TargetSlot;
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.MULTIOCONFIGURATION;//0x15
                partialcommand.Add((byte)(multiiopinnumber >> 8));
                partialcommand.Add((byte)(multiiopinnumber));
                partialcommand.Add((byte)(multiiodirection >> 8));
                partialcommand.Add((byte)(multiiodirection));
                partialcommand.Add((byte)(multiiostate >> 8));
                partialcommand.Add((byte)(multiiostate));
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;

            }

            // Write SensorBytes
            public static bool SensorWrite(EWriteMode mode, ESensorInterfaceCS sensorinterfacechannel, byte sensorid, EONOFF analogswitchstate,
                                           ushort deviceaddress, byte registeraddress, ushort count, EWriteRespone writeresponse, params byte[] data)
            {
                // Splits count bytes into frames of at most 46 (0x2E) data bytes, since 12 header
                // bytes plus 46 fill the 58-byte payload. Full frames send a count of 0x00 then 46
                // and advance the register by 46 (wrapping at 256); the last frame sends the
                // 16-bit remainder. Example: count 100 sends 46 bytes at r, 46 at r+46, then 8 at
                // r+92.
                int counter = 0;
                bool returnvalue = true;
                byte maxbytes = 0x2E;
                List<byte> partialcommand = new List<byte>();
                if (count > maxbytes)
                {
                    while (count > maxbytes)
                    {
                        objcommand.ClearBuffer();
                        objcommand.CommandType = (byte)ECommandType.SET;//0x01
                        objcommand.HeaderType = (byte)TargetSlot;
                        objcommand.CommandFeature = (byte)ECommandFeature.SENSORWRITEANDREAD;//0x16
                        partialcommand.Clear();
                        partialcommand.Add((byte)mode);
                        partialcommand.Add((byte)sensorinterfacechannel);
                        partialcommand.Add(sensorid);
                        partialcommand.Add((byte)analogswitchstate);
                        partialcommand.Add((byte)(deviceaddress >> 8));
                        partialcommand.Add((byte)(deviceaddress));
                        partialcommand.Add(registeraddress);
                        // The high byte of each full chunk's count is 0 because a chunk is always
                        // 46 bytes.
                        partialcommand.Add((byte)(0X00));
                        partialcommand.Add(maxbytes);
                        partialcommand.Add((byte)1); //number of time to write 
                        partialcommand.Add((byte)0);// delay between writes
                        partialcommand.Add((byte)writeresponse);//write response
                        for (int i = 0; i < maxbytes; i++)
                        {
                            partialcommand.Add(data[counter]);
                            counter++;

                        }

                        objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                        count = (ushort)(count - (maxbytes));
                        registeraddress = (byte)(registeraddress + (maxbytes));
                    }
                }

                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.HeaderType = (byte)TargetSlot;
                objcommand.CommandFeature = (byte)ECommandFeature.SENSORWRITEANDREAD;//0x16
                partialcommand.Clear();
                partialcommand.Add((byte)mode);
                partialcommand.Add((byte)sensorinterfacechannel);
                partialcommand.Add(sensorid);
                partialcommand.Add((byte)analogswitchstate);
                partialcommand.Add((byte)(deviceaddress >> 8));
                partialcommand.Add((byte)(deviceaddress));
                partialcommand.Add(registeraddress);
                partialcommand.Add((byte)(count >> 8));
                partialcommand.Add((byte)(count));
                partialcommand.Add((byte)1); //number of time to write 
                partialcommand.Add((byte)0);// delay between writes
                partialcommand.Add((byte)writeresponse);//write response
                for (int i = 0; i < count; i++)
                {
                    partialcommand.Add(data[counter]);
                    counter++;

                }

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;

            }

            /// <summary>
            /// Sends count * 2 data bytes in one frame, without splitting. With 12 header bytes,
            /// the payload fits only up to count 23 (46 data bytes); anything larger makes the
            /// frame buffer throw IndexOutOfRangeException. data must hold at least count * 2
            /// bytes. No header is set.
            /// </summary>
            public static bool SensorWrite16Bit(EWriteMode mode, ESensorInterfaceCS sensorinterfacechannel, byte sensorId, ushort registeraddress, ushort count, EWriteRespone writeresponse, byte[] data, WriteIncrement icr = WriteIncrement.IncrementByOne)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;
                objcommand.CommandFeature = (byte)ECommandFeature.SENSORWRITEANDREADSPI16BIT;
                partialcommand.Clear();
                partialcommand.Add((byte)mode);
                partialcommand.Add((byte)sensorinterfacechannel);
                partialcommand.Add(sensorId);
                partialcommand.Add((byte)(registeraddress >> 8));
                partialcommand.Add((byte)(registeraddress));
                partialcommand.Add((byte)(count >> 8));
                partialcommand.Add((byte)(count));
                partialcommand.Add((byte)1);
                partialcommand.Add((byte)0);
                if (icr == WriteIncrement.IncrementByOne)
                {
                    partialcommand.Add((byte)1);
                }
                else
                {
                    partialcommand.Add((byte)2);
                }
                partialcommand.Add((byte)writeresponse);
                for (int i = 0; i < (count * 2); i++)
                {
                    partialcommand.Add(data[i]);
                }
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;
            }

            public static bool SensorWrite(EWriteMode mode, ESensorInterfaceCS sensorinterfacechannel, byte sensorid, EONOFF analogswitchstate,
                                           ushort deviceaddress, byte registeraddress, ushort count, byte numberoftimestowrite,
                                           byte delaybetweenwrites, EWriteRespone writeresponse, params byte[] data)
            {
                // Same splitting as the first SensorWrite, but with a caller-given repeat count
                // and delay. When objcommand is null it sends nothing and returns true.
                int counter = 0;
                bool returnvalue = true;
                byte maxbytes = 0x2E;
                List<byte> partialcommand = new List<byte>();

                if (objcommand != null)
                {

                    if (count > maxbytes)
                    {
                        while (count > maxbytes)
                        {
                            objcommand.ClearBuffer();
                            objcommand.CommandType = (byte)ECommandType.SET;//0x01
                            objcommand.HeaderType = (byte)TargetSlot;
                            objcommand.CommandFeature = (byte)ECommandFeature.SENSORWRITEANDREAD;//0x16
                            partialcommand.Clear();
                            partialcommand.Add((byte)mode);
                            partialcommand.Add((byte)sensorinterfacechannel);
                            partialcommand.Add(sensorid);
                            partialcommand.Add((byte)analogswitchstate);
                            partialcommand.Add((byte)(deviceaddress >> 8));
                            partialcommand.Add((byte)(deviceaddress));
                            partialcommand.Add(registeraddress);
                            partialcommand.Add((byte)(0X00));
                            partialcommand.Add(maxbytes);
                            partialcommand.Add(numberoftimestowrite);
                            partialcommand.Add(delaybetweenwrites);
                            partialcommand.Add((byte)writeresponse);//write response
                            for (int i = 0; i < maxbytes; i++)
                            {
                                partialcommand.Add(data[counter]);
                                counter++;

                            }

                            objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                            count = (ushort)(count - (maxbytes));
                            registeraddress = (byte)(registeraddress + (maxbytes));
                        }
                    }

                    objcommand.ClearBuffer();
                    objcommand.CommandType = (byte)ECommandType.SET;//0x01
                    objcommand.HeaderType = (byte)TargetSlot;
                    objcommand.CommandFeature = (byte)ECommandFeature.SENSORWRITEANDREAD;//0x16
                    partialcommand.Clear();
                    partialcommand.Add((byte)mode);
                    partialcommand.Add((byte)sensorinterfacechannel);
                    partialcommand.Add(sensorid);
                    partialcommand.Add((byte)analogswitchstate);
                    partialcommand.Add((byte)(deviceaddress >> 8));
                    partialcommand.Add((byte)(deviceaddress));
                    partialcommand.Add(registeraddress);
                    partialcommand.Add((byte)(count >> 8));
                    partialcommand.Add((byte)(count));
                    partialcommand.Add(numberoftimestowrite);
                    partialcommand.Add(delaybetweenwrites);
                    partialcommand.Add((byte)writeresponse);//write response
                    for (int i = 0; i < count; i++)
                    {
                        partialcommand.Add(data[counter]);
                        counter++;
                    }

                    objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                }
                return returnvalue;
            }

            /// <summary>
            /// Same 46-byte chunking as SensorWrite under the write-delay-read feature. The two
            /// bytes after the count are a 16-bit delay, high byte first, instead of the repeat
            /// count and delay.
            /// </summary>
            public static bool SensorWriteDelayRead(EWriteMode mode, ESensorInterfaceCS sensorinterfacechannel, byte sensorid, EONOFF analogswitchstate,
                                           ushort deviceaddress, byte registeraddress, ushort count, ushort usDelay,
                                           EWriteRespone writeresponse, params byte[] data)
            {
                int counter = 0;
                bool returnvalue = true;
                byte maxbytes = 0x2E;
                List<byte> partialcommand = new List<byte>();

                if (count > maxbytes)
                {
                    while (count > maxbytes)
                    {
                        objcommand.ClearBuffer();
                        objcommand.CommandType = (byte)ECommandType.SET;//0x01
                        objcommand.HeaderType = (byte)TargetSlot;
                        objcommand.CommandFeature = (byte)ECommandFeature.SENSORWRITEDELAYREAD;//0x22
                        partialcommand.Clear();
                        partialcommand.Add((byte)mode);
                        partialcommand.Add((byte)sensorinterfacechannel);
                        partialcommand.Add(sensorid);
                        partialcommand.Add((byte)analogswitchstate);
                        partialcommand.Add((byte)(deviceaddress >> 8));
                        partialcommand.Add((byte)(deviceaddress));
                        partialcommand.Add(registeraddress);
                        partialcommand.Add((byte)(0X00));
                        partialcommand.Add(maxbytes);
                        partialcommand.Add((byte)(usDelay >> 8));
                        partialcommand.Add((byte)(usDelay));
                        partialcommand.Add((byte)writeresponse);//write response
                        for (int i = 0; i < maxbytes; i++)
                        {
                            partialcommand.Add(data[counter]);
                            counter++;

                        }

                        objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                        count = (ushort)(count - (maxbytes));
                        registeraddress = (byte)(registeraddress + (maxbytes));
                    }
                }

                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.HeaderType = (byte)TargetSlot;
                objcommand.CommandFeature = (byte)ECommandFeature.SENSORWRITEDELAYREAD;//0x22
                partialcommand.Clear();
                partialcommand.Add((byte)mode);
                partialcommand.Add((byte)sensorinterfacechannel);
                partialcommand.Add(sensorid);
                partialcommand.Add((byte)analogswitchstate);
                partialcommand.Add((byte)(deviceaddress >> 8));
                partialcommand.Add((byte)(deviceaddress));
                partialcommand.Add(registeraddress);
                partialcommand.Add((byte)(count >> 8));
                partialcommand.Add((byte)(count));
                partialcommand.Add((byte)(usDelay >> 8));
                partialcommand.Add((byte)(usDelay));
                partialcommand.Add((byte)writeresponse);//write response
                for (int i = 0; i < count; i++)
                {
                    partialcommand.Add(data[counter]);
                    counter++;
                }

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;
            }

            /// <summary>
            /// One byte selecting the board mode; ModeSet sends the same feature with a raw byte.
            /// </summary>
            public static bool Boardmode(EBoardMode mode)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.BOARDMODE;//0x18
                partialcommand.Add((byte)mode);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                return returnvalue;
            }

            /// <summary>
            /// Type 0x03 frame with the payload starting at position 3: sensor count, packet count,
            /// 16-bit sampling time and unit. For example, 1000 sends 0x03 0xE8 followed by the
            /// unit byte. The header comes from TargetSlot.
            /// </summary>
            public static bool GeneralStreamingSettings(byte noofsensor, byte noofpackets, ushort samplingtime, ESamplingTimeUnit samplingtimeunit, CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)TargetSlot;
                objcommand.CommandType = 0x03;
                partialcommand.Add(noofsensor);
                partialcommand.Add(noofpackets);
                partialcommand.Add((byte)(samplingtime >> 8));
                partialcommand.Add((byte)(samplingtime));
                partialcommand.Add((byte)samplingtimeunit);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS - 1, partialcommand);
                return returnvalue;


            }


            /// <summary>
            /// Eleven fixed bytes, then four per chunk: write address, page, page read address and
            /// length. samplingTimeInformation needs at least two entries: [0] is sent as 16 bits
            /// and [1] as one byte. The chunk count byte comes from DmaChunksCount, separately from
            /// the list that supplies the entries. With the payload starting at 3, 59 bytes fit,
            /// allowing at most 12 chunks (11 + 48).
            /// </summary>
            public static bool DmaChunkPollingStreamingSettings(DmaPollingChunkStreamingSettings streamSettings, List<ushort> samplingTimeInformation,
                                                                CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)commandHeaderType;
                objcommand.CommandType = DmaPollingStreamSetting;
                List<byte> partialcommand = new List<byte>
                {
                    streamSettings.SensorID,
                    0x00,
                    (byte)streamSettings.SensorInterface,
                    (byte)streamSettings.AnalogSwitchState,
                    (byte)(streamSettings.DeviceAddress >> 8),
                    (byte)(streamSettings.DeviceAddress),
                    (byte)(samplingTimeInformation[0] >> 8), (byte)samplingTimeInformation[0],
                    (byte)samplingTimeInformation[1],
                    (byte)streamSettings.TypeOfRead,
                    (byte)streamSettings.DmaChunksCount
                };
                foreach (DmaChunkSettingDetail item in streamSettings.ListOfDmaChunks)
                {
                    partialcommand.Add(item.DmaWriteAddress);
                    partialcommand.Add(item.DmaPageNumber);
                    partialcommand.Add(item.DmaPageReadAddress);
                    partialcommand.Add(item.DmaPageReadLength);
                }
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS - 1, partialcommand);
                return true;
            }

            /// <summary>
            /// Same frame shape as the polling variant, with pin state and data-ready line in place
            /// of the sampling time. That makes ten fixed bytes plus four per chunk, so at most 12
            /// chunks fit.
            /// </summary>
            public static bool DmaChunkInterruptStreamingSettings(DmaInterruptChunkStreamingSettings streamSettings,
                                                                  CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)commandHeaderType;
                objcommand.CommandType = DmaInterruptStreamSetting;
                List<byte> partialcommand = new List<byte>
                {
                    streamSettings.SensorID,
                    0x00,
                    (byte)streamSettings.SensorInterface,
                    (byte)streamSettings.AnalogSwitchState,
                    (byte)(streamSettings.DeviceAddress >> 8),
                    (byte)(streamSettings.DeviceAddress),
                    streamSettings.HwPinState,
                    (byte)streamSettings.DataReadyLine,
                    (byte)streamSettings.TypeOfRead,
                    (byte)streamSettings.DmaChunksCount
                };
                foreach (DmaChunkSettingDetail item in streamSettings.ListOfDmaChunks)
                {
                    partialcommand.Add(item.DmaWriteAddress);
                    partialcommand.Add(item.DmaPageNumber);
                    partialcommand.Add(item.DmaPageReadAddress);
                    partialcommand.Add(item.DmaPageReadLength);
                }
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS - 1, partialcommand);
                return true;
            }

            /// <summary>
            /// Eleven fixed bytes and three per register block (start address, 16-bit count), then
            /// a width flag. Only for BoardType 5 or 9 are more bytes added: PacketLength when
            /// clear-on-write is off, otherwise a flag byte followed by an address and count byte
            /// for each clear-on-write register. The tail depends on the sensor id: three bytes for
            /// the accelerometer, a single 0 for either magnetometer id, and nothing for other ids.
            /// </summary>
            public static bool PollingChunkStreamingSettings(PollingChunkStreamingSettings sensorsettings,
                                                             List<ushort> samplingTimeInformation,
                                                             CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER,
                                                             byte numberofInterrupts = 2,
                                                             RegisterType type = RegisterType.Eightbit,
                                                             ClearOnWrite need = ClearOnWrite.no, bool nodummybyte = false,
                                                             bool activelow = false)
            {
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)commandHeaderType;
                objcommand.CommandType = StreamingSetting;

                partialcommand.Add(sensorsettings.SensorID);
                partialcommand.Add(0x00);
                partialcommand.Add((byte)sensorsettings.SensorInterface);
                partialcommand.Add((byte)sensorsettings.AnalogSwitchState);
                partialcommand.Add((byte)(sensorsettings.DeviceAddress >> 8));
                partialcommand.Add((byte)(sensorsettings.DeviceAddress));
                partialcommand.Add((byte)(samplingTimeInformation[0] >> 8));
                partialcommand.Add((byte)samplingTimeInformation[0]);
                partialcommand.Add((byte)samplingTimeInformation[1]);
                partialcommand.Add((byte)sensorsettings.TypeOfRead);
                partialcommand.Add(sensorsettings.NumberOfBlockOfRegisterstoRead);

                foreach (ChunkDataSettingdetails item in sensorsettings.ListOfBlockOfRegisters)
                {
                    partialcommand.Add(item.DataRegisterStartAddress);
                    partialcommand.Add((byte)(item.NoofDataRegisters >> 8));
                    partialcommand.Add((byte)item.NoofDataRegisters);
                }


                // Any RegisterType other than Eightbit sends 1.
                if (type == RegisterType.Eightbit)
                {
                    partialcommand.Add(0);
                }
                else
                {
                    partialcommand.Add(1);
                }

                if (BoardType == 5 || BoardType == 9)
                {
                    if (need == ClearOnWrite.no)
                    {
                        partialcommand.Add((byte)PacketLength);
                    }
                    else
                    {
                        // nodummybyte takes precedence over activelow: 0xC0 when it is set,
                        // otherwise 0x81 if activelow, otherwise 0xC1.
                        if (nodummybyte)
                        {
                            partialcommand.Add(0XC0);
                        }
                        else
                        {
                            if (activelow)
                            {
                                partialcommand.Add(0x81);
                            }
                            else
                            {
                                partialcommand.Add(0XC1);
                            }
                        }

                        foreach (ChunkDataSettingdetails item in sensorsettings.ClearOnWriteRegisters)
                        {
                            partialcommand.Add(item.DataRegisterStartAddress);
                            // Only the low byte of each clear-on-write count is sent, unlike the
                            // 16-bit counts of the read blocks above.
                            partialcommand.Add((byte)item.NoofDataRegisters);
                        }
                    }
                }

                if (sensorsettings.SensorID == (byte)SensorIdentifier.ACCELEROMETER)
                {
                    // numberofInterrupts defaults to 2 and is followed by the two fixed bytes 0x06
                    // and 0x07.
                    partialcommand.Add(numberofInterrupts);
                    partialcommand.Add(0x06);
                    partialcommand.Add(0x07);
                }
                if (sensorsettings.SensorID == (byte)SensorIdentifier.MAGNETOMETER)
                {
                    partialcommand.Add(0x00);
                }
                if (sensorsettings.SensorID == (byte)SensorIdentifier.MAGNETOMETER_BMM150)
                {
                    partialcommand.Add(0x00);
                }

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS - 1, partialcommand);
                return true;
            }

            /// <summary>
            /// Same as the previous overload up to the board-specific bytes. In place of the
            /// sensor-id tail, it writes the interrupt list: its count as one byte, then each
            /// entry. Convert.ToByte throws OverflowException for more than 255 entries, and a null
            /// list adds nothing.
            /// </summary>
            public static bool PollingChunkStreamingSettings(PollingChunkStreamingSettings sensorsettings,
                                                             List<ushort> samplingTimeInformation,
                                                             List<byte> HWinterruptsInfo,
                                                             CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER,
                                                             RegisterType type = RegisterType.Eightbit,
                                                             ClearOnWrite need = ClearOnWrite.no, bool nodummybyte = false,
                                                             bool activelow = false)
            {
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)commandHeaderType;
                objcommand.CommandType = StreamingSetting;

                partialcommand.Add(sensorsettings.SensorID);
                partialcommand.Add(0x00);
                partialcommand.Add((byte)sensorsettings.SensorInterface);
                partialcommand.Add((byte)sensorsettings.AnalogSwitchState);
                partialcommand.Add((byte)(sensorsettings.DeviceAddress >> 8));
                partialcommand.Add((byte)(sensorsettings.DeviceAddress));
                partialcommand.Add((byte)(samplingTimeInformation[0] >> 8));
                partialcommand.Add((byte)samplingTimeInformation[0]);
                partialcommand.Add((byte)samplingTimeInformation[1]);
                partialcommand.Add((byte)sensorsettings.TypeOfRead);
                partialcommand.Add(sensorsettings.NumberOfBlockOfRegisterstoRead);

                foreach (ChunkDataSettingdetails item in sensorsettings.ListOfBlockOfRegisters)
                {
                    partialcommand.Add(item.DataRegisterStartAddress);
                    partialcommand.Add((byte)(item.NoofDataRegisters >> 8));
                    partialcommand.Add((byte)item.NoofDataRegisters);
                }


                if (type == RegisterType.Eightbit)
                {
                    partialcommand.Add(0);
                }
                else
                {
                    partialcommand.Add(1);
                }

                if (BoardType == 5 || BoardType == 9)
                {
                    if (need == ClearOnWrite.no)
                    {
                        partialcommand.Add((byte)PacketLength);
                    }
                    else
                    {
                        if (nodummybyte)
                        {
                            partialcommand.Add(0XC0);
                        }
                        else if (activelow)
                        {
                            partialcommand.Add(0x81);
                        }
                        else
                        {
                            partialcommand.Add(0XC1);
                        }

                        foreach (ChunkDataSettingdetails item in sensorsettings.ClearOnWriteRegisters)
                        {
                            partialcommand.Add(item.DataRegisterStartAddress);
                            partialcommand.Add((byte)item.NoofDataRegisters);
                        }
                    }
                }

                if (HWinterruptsInfo != null)
                {
                    //No of interrupts to read
                    partialcommand.Add(Convert.ToByte(HWinterruptsInfo.Count));
                    //Index of the interrupt status register to be read
                    foreach (byte intrinfo in HWinterruptsInfo)
                    {
                        partialcommand.Add(intrinfo);
                    }
                }

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS - 1, partialcommand);
                return true;
            }

            /// <summary>
            /// Type 0x04 frame for one sensor: identity, 16-bit address and sampling time, data and
            /// status register ranges, width flag, then PacketLength for board types 5 or 9 when
            /// clear-on-write is off. The interrupt count and lines follow, then 1 or 0 for
            /// pre/post operation. Int1 is sent for any count above 0 and Int2 only when the count
            /// is exactly 2, so a count of 3 sends one line.
            /// </summary>
            public static bool SensorStreamingSettings(SSensorStreamingSetting sensorsettings, CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER, RegisterType type = RegisterType.Eightbit, ClearOnWrite need = ClearOnWrite.no)
            {
                bool returnvalue = true;
                byte preandpostoperation;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)TargetSlot;
                objcommand.CommandType = 0x04;

                partialcommand.Add(sensorsettings.SensorID);
                partialcommand.Add(sensorsettings.SensorCommandSize);
                partialcommand.Add((byte)sensorsettings.SensorInterface);
                partialcommand.Add((byte)sensorsettings.AnalogSwitchState);
                partialcommand.Add((byte)(sensorsettings.DeviceAddress >> 8));
                partialcommand.Add((byte)(sensorsettings.DeviceAddress));
                partialcommand.Add((byte)(sensorsettings.SamplingTime >> 8));
                partialcommand.Add((byte)(sensorsettings.SamplingTime));
                partialcommand.Add((byte)sensorsettings.SamplingTimeUnits);
                partialcommand.Add(sensorsettings.SensorDetails.AccelAddress);
                partialcommand.Add(sensorsettings.SensorDetails.AccelCount);
                partialcommand.Add(sensorsettings.SensorDetails.StatusRegisterAddress);
                partialcommand.Add(sensorsettings.SensorDetails.StatusRegisterCount);
                if (type == RegisterType.SixteenBit)
                {
                    partialcommand.Add(0x01);
                }
                else
                {
                    partialcommand.Add(0x00);

                }

                if (BoardType == 5 || BoardType == 9)
                {
                    if (need == ClearOnWrite.no)
                    {
                        partialcommand.Add((byte)PacketLength);
                    }
                }

                partialcommand.Add(sensorsettings.SensorDetails.NoofInterrupts);

                if (sensorsettings.SensorDetails.NoofInterrupts > 0)
                {
                    partialcommand.Add((byte)sensorsettings.SensorDetails.Int1);
                }
                if (sensorsettings.SensorDetails.NoofInterrupts == 2)
                {
                    partialcommand.Add((byte)sensorsettings.SensorDetails.Int2);
                }

                if (sensorsettings.IsPrePostOperationRequired)
                {
                    preandpostoperation = (byte)1;
                    partialcommand.Add(preandpostoperation);
                }
                else
                {
                    preandpostoperation = (byte)0;
                    partialcommand.Add(preandpostoperation);
                }

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS - 1, partialcommand);
                return returnvalue;

            }

            /// <summary>
            /// Same type 0x04 frame for the magnetometer structure, but without the width flag or
            /// the board-specific byte, and with at most one interrupt line.
            /// </summary>
            public static bool SensorStreamingSettings(SMagStreamingSetting sensorsettings, CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                byte preandpostoperation;
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)TargetSlot;
                objcommand.CommandType = 0x04;

                partialcommand.Add(sensorsettings.SensorID);
                partialcommand.Add(sensorsettings.SensorCommandSize);
                partialcommand.Add((byte)sensorsettings.SensorInterface);
                partialcommand.Add((byte)sensorsettings.AnalogSwitchState);
                partialcommand.Add((byte)(sensorsettings.DeviceAddress >> 8));
                partialcommand.Add((byte)(sensorsettings.DeviceAddress));
                partialcommand.Add((byte)(sensorsettings.SamplingTime >> 8));
                partialcommand.Add((byte)(sensorsettings.SamplingTime));
                partialcommand.Add((byte)sensorsettings.SamplingTimeUnits);
                partialcommand.Add(sensorsettings.SensorDetails.MagAddress);
                partialcommand.Add(sensorsettings.SensorDetails.MagCount);
                partialcommand.Add(sensorsettings.SensorDetails.StatusRegisterAddress);

                partialcommand.Add(sensorsettings.SensorDetails.StatusRegisterCount);

                partialcommand.Add(sensorsettings.SensorDetails.NoofInterrupts);
                if (sensorsettings.SensorDetails.NoofInterrupts != 0)
                {
                    partialcommand.Add((byte)sensorsettings.SensorDetails.Int1);
                }

                if (sensorsettings.IsPrePostOperationRequired)
                {
                    preandpostoperation = (byte)1;
                    partialcommand.Add(preandpostoperation);
                }
                else
                {
                    preandpostoperation = (byte)0;
                    partialcommand.Add(preandpostoperation);
                }

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS - 1, partialcommand);
                return returnvalue;


            }

            /// <summary>
            /// Uses the 0x0f streaming type with a seven-byte body. Here the switch state comes
            /// last, after the sampling unit.
            /// </summary>
            public static bool CurrentStreamingSettings(SSensorStreamingSetting sensorsettings, CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)TargetSlot;
                objcommand.CommandType = StreamingSetting;

                partialcommand.Add(sensorsettings.SensorID);
                partialcommand.Add(sensorsettings.SensorCommandSize);
                partialcommand.Add((byte)sensorsettings.SensorInterface);
                partialcommand.Add((byte)(sensorsettings.SamplingTime >> 8));
                partialcommand.Add((byte)(sensorsettings.SamplingTime));
                partialcommand.Add((byte)sensorsettings.SamplingTimeUnits);
                partialcommand.Add((byte)sensorsettings.AnalogSwitchState);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS - 1, partialcommand);
                return returnvalue;


            }

            /// <summary>
            /// Five fixed bytes, then the Data bytes only when CommandIdentifier is Write. Count is
            /// sent as given; it is not derived from Data.
            /// </summary>
            public static void PrePostOperationSettings(PrePostOperation prepostoperations, CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)TargetSlot;
                objcommand.CommandType = (byte)ECommandType.PrePostStreamOperation;

                partialcommand.Add(prepostoperations.SensorID);
                partialcommand.Add((byte)prepostoperations.OperationID);
                partialcommand.Add((byte)prepostoperations.CommandIdentifier);
                partialcommand.Add(prepostoperations.RegisterAddress);
                partialcommand.Add(prepostoperations.Count);
                if (prepostoperations.CommandIdentifier == PrePostOperationID.Write)
                {
                    foreach (byte item in prepostoperations.Data)
                    {
                        partialcommand.Add(item);
                    }
                }
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS - 1, partialcommand);
            }
            /// <summary>
            /// Sends the boot-mode feature with no payload. CoinesInvokeBleFlash sends an identical
            /// frame.
            /// </summary>
            public static bool SetBootMode()
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.BOOTMODE;//0x31
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;
            }

            /// <summary>
            /// Sends the soft-reset feature with no payload, leaving the header as it was.
            /// </summary>
            public static bool CoinesSoftReset()
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.COINESSOFTRESET;//0x32
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;
            }

            /// <summary>
            /// Type 0x04 frame with two interface bytes, a GCD time and a sampling time, each 16
            /// bits wide and followed by its unit. The payload is 20 bytes.
            /// </summary>
            public static bool PressureSensorStreamingSettings(PressureStreamingStructure sensorsettings)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)TargetSlot;
                objcommand.CommandType = 0x04;

                partialcommand.Add(sensorsettings.SensorID);
                partialcommand.Add(sensorsettings.SensorCommandSize);
                partialcommand.Add((byte)sensorsettings.SensorInterface);
                partialcommand.Add((byte)sensorsettings.SensorInterface1);
                partialcommand.Add((byte)sensorsettings.AnalogSwitchState);
                partialcommand.Add(sensorsettings.ControlRegisterAddress);
                partialcommand.Add((byte)(sensorsettings.DeviceAddress >> 8));
                partialcommand.Add((byte)(sensorsettings.DeviceAddress));
                partialcommand.Add((byte)(sensorsettings.GCDTime >> 8));
                partialcommand.Add((byte)(sensorsettings.GCDTime));
                partialcommand.Add((byte)sensorsettings.GCDTimeUnits);
                partialcommand.Add(sensorsettings.ADCRegisterAddress);
                partialcommand.Add(sensorsettings.UTControlRegisterData);
                partialcommand.Add(sensorsettings.UPControlRegisterData);
                partialcommand.Add((byte)sensorsettings.UTWaitTime);
                partialcommand.Add((byte)sensorsettings.UPWaitTime);
                partialcommand.Add((byte)sensorsettings.EndOfConversionoutput);
                partialcommand.Add((byte)(sensorsettings.SamplingTime >> 8));
                partialcommand.Add((byte)(sensorsettings.SamplingTime));
                partialcommand.Add((byte)sensorsettings.SamplingTimeUnits);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS - 1, partialcommand);

                return returnvalue;


            }

            /// <summary>
            /// Passes index 2, so the streaming feature lands in the type position and samples in
            /// the feature position, giving a six-byte frame. CommandType is not set because the
            /// payload fills position 2. When objcommand is null it sends nothing and returns true.
            /// </summary>
            public static bool StartStopStreaming(EStreamingFeature streamingfeature, ESamples samples, CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                if (objcommand != null)
                {
                    objcommand.ClearBuffer();
                    objcommand.HeaderType = (byte)TargetSlot;
                    partialcommand.Add((byte)streamingfeature);
                    partialcommand.Add((byte)samples);

                    objcommand.FrameAndSendCommand(COMMANDFEATUREENDS - 2, partialcommand);
                }
                return returnvalue;
            }

            /// <summary>
            /// Type 0x04 with nine payload bytes. No header is set, so the previous one stays.
            /// </summary>
            public static bool GeneralPluginStreamingSettings(AlgoStreamingCommonStructure commonalgosettings)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = 0x04;

                partialcommand.Add(commonalgosettings.AlgoID);
                partialcommand.Add(commonalgosettings.NoofSensors);
                partialcommand.Add((byte)(commonalgosettings.SamplingTime >> 8));
                partialcommand.Add((byte)(commonalgosettings.SamplingTime));
                partialcommand.Add((byte)commonalgosettings.SamplingTimeUnits);
                partialcommand.Add(commonalgosettings.NoofBytesinAlgo);
                partialcommand.Add((byte)(commonalgosettings.AlgoSamplingTime >> 8));
                partialcommand.Add((byte)(commonalgosettings.AlgoSamplingTime));
                partialcommand.Add((byte)commonalgosettings.AlgoSamplingTimeUnits);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS - 1, partialcommand);
                return returnvalue;

            }

            #region Sensor Plugin Algo Settings
            /// <summary>
            /// Type 0x05; both interrupt lines are always sent, whatever NoofInterrupts holds. The
            /// payload is 17 bytes.
            /// </summary>
            public static bool SensorPluginAlgoSettings(SensorPluginAlgoStructure sensorsettings)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = 0x05;

                partialcommand.Add(sensorsettings.AlgoId);
                partialcommand.Add(sensorsettings.SensorID);
                partialcommand.Add(sensorsettings.SensorCommandSize);
                partialcommand.Add((byte)sensorsettings.SensorInterface);
                partialcommand.Add((byte)sensorsettings.AnalogSwitchState);
                partialcommand.Add((byte)(sensorsettings.DeviceAddress >> 8));
                partialcommand.Add((byte)(sensorsettings.DeviceAddress));
                partialcommand.Add((byte)(sensorsettings.SamplingTime >> 8));
                partialcommand.Add((byte)(sensorsettings.SamplingTime));
                partialcommand.Add((byte)sensorsettings.SamplingTimeUnits);
                partialcommand.Add(sensorsettings.SensorDetails.AccelAddress);
                partialcommand.Add(sensorsettings.SensorDetails.AccelCount);
                partialcommand.Add(sensorsettings.SensorDetails.StatusRegisterAddress);
                partialcommand.Add(sensorsettings.SensorDetails.StatusRegisterCount);
                partialcommand.Add(sensorsettings.SensorDetails.NoofInterrupts);
                partialcommand.Add((byte)sensorsettings.SensorDetails.Int1);
                partialcommand.Add((byte)sensorsettings.SensorDetails.Int2);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS - 1, partialcommand);
                return returnvalue;

            }
            #endregion
            #region Pressure Plugin Algo Settings
            /// <summary>
            /// Type 0x05 pressure variant with 18 payload bytes, including the UP and UT averaging
            /// bytes.
            /// </summary>
            public static bool PressureAlgoStreamingSettings(PressureAlgoStreamingStructure sensorsettings)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = 0x05;

                partialcommand.Add(sensorsettings.AlgoId);
                partialcommand.Add(sensorsettings.SensorID);
                partialcommand.Add(sensorsettings.SensorCommandSize);
                partialcommand.Add((byte)sensorsettings.SensorInterface);
                partialcommand.Add(sensorsettings.ControlRegisterAddress);
                partialcommand.Add((byte)(sensorsettings.DeviceAddress >> 8));
                partialcommand.Add((byte)(sensorsettings.DeviceAddress));
                partialcommand.Add((byte)(sensorsettings.SamplingTime >> 8));
                partialcommand.Add((byte)(sensorsettings.SamplingTime));
                partialcommand.Add((byte)sensorsettings.SamplingTimeUnits);
                partialcommand.Add(sensorsettings.ADCRegisterAddress);
                partialcommand.Add(sensorsettings.UTControlRegisterData);
                partialcommand.Add(sensorsettings.UPControlRegisterData);
                partialcommand.Add((byte)sensorsettings.UTWaitTime);
                partialcommand.Add((byte)sensorsettings.UPWaitTime);
                partialcommand.Add(sensorsettings.AverageUP);
                partialcommand.Add(sensorsettings.AverageUT);
                partialcommand.Add((byte)sensorsettings.EndOfConversionoutput);

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS - 1, partialcommand);
                return returnvalue;

            }
            #endregion
            #region FIFO Settings
            /// <summary>
            /// Type 0x07. The device address, sampling time and FIFO byte count are 16-bit values
            /// with the high byte first. The width flag comes before the interrupt-line count and
            /// bytes per frame.
            /// </summary>
            public static bool FIFOSettings(FIFOSettingStructure fifosettings, RegisterType type = RegisterType.Eightbit)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)TargetSlot;
                objcommand.CommandType = 0x07;

                partialcommand.Add(fifosettings.NoofResponsepackets);
                partialcommand.Add((byte)fifosettings.SensorInterface);
                partialcommand.Add((byte)fifosettings.AnalogSwitchState);
                partialcommand.Add((byte)(fifosettings.DeviceAddress >> 8));
                partialcommand.Add((byte)(fifosettings.DeviceAddress));
                partialcommand.Add((byte)(fifosettings.SamplingTime >> 8));
                partialcommand.Add((byte)(fifosettings.SamplingTime));
                partialcommand.Add((byte)(fifosettings.SamplingTimeUnits));
                partialcommand.Add(fifosettings.FIFORegisterAddress);
                partialcommand.Add((byte)(fifosettings.NoofFIFOBytesToRead >> 8));
                partialcommand.Add((byte)(fifosettings.NoofFIFOBytesToRead));
                if (type == RegisterType.Eightbit)
                {
                    partialcommand.Add(0);
                }
                else
                {
                    partialcommand.Add(1);
                }
                partialcommand.Add(fifosettings.NoofInterruptLines);
                partialcommand.Add(fifosettings.BytesPerFrame);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS - 1, partialcommand);

                return returnvalue;

            }
            #endregion
            #region SPISetting
            /// <summary>
            /// Writes all four SPI settings in one frame, in the order the SPISettings decoder
            /// reads them back.
            /// </summary>
            public static bool SPISettings(ESPIInterface spiinterface, ESPIMode spimode, ESPILength spilength, ESPISpeed spispeed)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.SPISETTINGS;//0x19
                partialcommand.Add((byte)spiinterface);
                partialcommand.Add((byte)spimode);
                partialcommand.Add((byte)spilength);
                partialcommand.Add((byte)spispeed);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;


            }
            #endregion

            #region delay
            /// <summary>
            /// Sent as 32 bits, big-endian; for example, 1000 becomes 0x00 0x00 0x03 0xE8. Negative
            /// values go out in two's complement.
            /// </summary>
            public static bool Delay(int delay)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.DELAY;//0x1A
                partialcommand.Add((byte)(delay >> 24));
                partialcommand.Add((byte)(delay >> 16));
                partialcommand.Add((byte)(delay >> 8));
                partialcommand.Add((byte)(delay));
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;
            }
            #endregion

            /// <summary>
            /// Type and feature are written as the literals 0x01 and 0x11. A reply with feature 17
            /// (0x11) is decoded by the Interface slot of the table.
            /// </summary>
            public static bool Interface(ESensorInterface sensorinterface, ESDOState Sdo, CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)TargetSlot;
                objcommand.CommandType = 0x01;
                objcommand.CommandFeature = 0x11;

                partialcommand.Add((byte)sensorinterface);
                partialcommand.Add((byte)Sdo);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;


            }

            #region Boot Mode commands

            /// <summary>
            /// Same feature as Boardmode, but takes a raw byte instead of the enum.
            /// </summary>
            public static bool ModeSet(byte bootmode)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.BOARDMODE;//0x18
                partialcommand.Add(bootmode);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;

            }

            /// <summary>
            /// Boot SET with start and stop bytes; any status reply is decoded by EraseHandler.
            /// </summary>
            public static bool Erase(byte START, byte STOP)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.BootSet;//0xB1
                objcommand.CommandFeature = (byte)EBOOTMODERESPONSECOMMANDS.ERASE;//0x01
                partialcommand.Add(START);
                partialcommand.Add(STOP);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;
            }

            /// <summary>
            /// Boot SET with start, stop and packet type bytes.
            /// </summary>
            public static bool Flash(byte START, byte STOP, byte packettype)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.BootSet;//0xB1
                objcommand.CommandFeature = (byte)EBOOTMODERESPONSECOMMANDS.FLASH;//0x02
                partialcommand.Add(START);
                partialcommand.Add(STOP);
                partialcommand.Add(packettype);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;
            }

            /// <summary>
            /// Boot SET with the update-success feature and no payload.
            /// </summary>
            public static bool UpdateSucces()
            {
                bool returnvalue = true;
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.BootSet;//0xB1
                objcommand.CommandFeature = (byte)EBOOTMODERESPONSECOMMANDS.UPDATESUCCES;//0x07
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, null);

                return returnvalue;
            }

            /// <summary>
            /// Sends Data as lastframepacketno frames of the boot data feature. Each frame begins
            /// with the total frame count and its own 1-based number, and frames 1 to n-1 carry 50
            /// bytes each from Data[(number-1)*50]. The last frame carries
            /// LastFramepacketDatabytesNo bytes, 0xFF padding up to 49 slots, and a checksum that
            /// XORs every data byte sent. Example: n = 3 with 20 last bytes sends Data[0..49],
            /// Data[50..99], then Data[100..119] with 29 padding bytes and the checksum.
            /// </summary>
            public static bool SendFirmpacket(byte[] Data, int lastframepacketno, int LastFramepacketDatabytesNo)
            {
                int i, j;
                byte Checksum = 0;
                byte padding = 0xFF;
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                byte frame;

                // With lastframepacketno equal to 1 this loop does not run, and only the last
                // frame is sent.
                for (frame = 0; frame <= (lastframepacketno - 2); frame++)
                {
                    objcommand.ClearBuffer();
                    objcommand.CommandType = (byte)ECommandType.BootSet;//0xB1
                    objcommand.CommandFeature = (byte)EBOOTMODERESPONSECOMMANDS.DATA;//0x08

                    partialcommand.Add((byte)lastframepacketno);
                    partialcommand.Add((byte)(frame + 1));

                    for (i = 0, j = (frame * 50); i <= 49; i++, j++)
                    {
                        partialcommand.Add(Data[j]);
                        Checksum ^= Data[j];
                    }
                    objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                    // The list is reused across frames, so it is cleared after each send.
                    partialcommand.Clear();
                }

                objcommand.ClearBuffer();
                byte packetno = (byte)(lastframepacketno);

                objcommand.CommandType = (byte)ECommandType.BootSet;//0xB1
                objcommand.CommandFeature = (byte)EBOOTMODERESPONSECOMMANDS.DATA;//0x08

                partialcommand.Add((byte)lastframepacketno);
                partialcommand.Add(packetno);

                for (i = 0, j = ((packetno - 1) * 50); i <= LastFramepacketDatabytesNo - 1; i++, j++)
                {
                    partialcommand.Add(Data[j]);
                    Checksum ^= Data[j];
                }

                // Padding fills slots LastFramepacketDatabytesNo to 48, which is 49 minus that
                // count. Whenever fewer than 50 bytes remain, the checksum therefore lands in the
                // 50th data slot.
                for (i = LastFramepacketDatabytesNo, j = ((packetno - 1) * 50); i <= 48; i++, j++)
                {
                    partialcommand.Add(padding);

                }

                partialcommand.Add(Checksum);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;
            }
            #endregion

            /// <summary>
            /// Transmits the bytes exactly as given, without header, length or CR LF, and returns
            /// the link's result.
            /// </summary>
            public static int Send(params byte[] data)
            {
                return objcommand.TransmitData(data);
            }
            /// <summary>
            /// Switches off the nine analog switches in two groups with a 100 ms pause after each
            /// group, blocking the calling thread for at least 200 ms. Each call uses the default
            /// header of AnalogSwitch, so the normal header is in place afterwards.
            /// </summary>
            public static void ResetASWs()
            {
                Set.AnalogSwitch(EONOFF.OFF, AswMultiIO.MULTIIO_0_SW);
                Set.AnalogSwitch(EONOFF.OFF, AswMultiIO.MULTIIO_1_SW);
                Set.AnalogSwitch(EONOFF.OFF, AswMultiIO.MULTIIO_2_SW);
                Set.AnalogSwitch(EONOFF.OFF, AswMultiIO.MULTIIO_3_SW);
                System.Threading.Thread.Sleep(100);
                Set.AnalogSwitch(EONOFF.OFF, AswMultiIO.MULTIIO_4_SW);
                Set.AnalogSwitch(EONOFF.OFF, AswMultiIO.MULTIIO_5_SW);
                Set.AnalogSwitch(EONOFF.OFF, AswMultiIO.MULTIIO_6_SW);
                Set.AnalogSwitch(EONOFF.OFF, AswMultiIO.MULTIIO_7_SW);
                Set.AnalogSwitch(EONOFF.OFF, AswMultiIO.MULTIIO_8_SW);
                System.Threading.Thread.Sleep(100);
            }

            #region SensorsSynchronous Streaming
            /// <summary>
            /// Sends the fixed fields and three bytes per chunk, then fields that depend on
            /// ChunkMode: two masks and a 16-bit frame length for the interrupt-register mode, or
            /// just the frame length for the frame-length mode. A 16-bit timeout, the width flag (1
            /// only for SixteenBit), the board-specific bytes, interrupt count, both lines and a
            /// 16-bit delay follow. When objcommand is null nothing is sent.
            /// </summary>
            public static void SynchronousChunkDataStreamingSettings(SSynchronousChunkDataStreamingSetting syncSettings,
                                                           CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER,
                                                           RegisterType type = RegisterType.Eightbit,
                                                           ClearOnWrite need = ClearOnWrite.no, bool nodummybyte = false,
                                                           bool activelow = false)
            {
                List<byte> partialcommand = new List<byte>();
                if (objcommand != null)
                {
                    objcommand.ClearBuffer();
                    objcommand.HeaderType = (byte)commandHeaderType;
                    objcommand.CommandType = (byte)ECommandType.SyncronousChunkDataStreamingSettings;

                    partialcommand.Add(syncSettings.SensorID);
                    partialcommand.Add((byte)syncSettings.TimeStamp);
                    partialcommand.Add((byte)syncSettings.SensorInterface);
                    partialcommand.Add((byte)syncSettings.DataReadyLine);
                    partialcommand.Add((byte)(syncSettings.DeviceAddress >> 8));
                    partialcommand.Add((byte)(syncSettings.DeviceAddress));
                    partialcommand.Add((byte)syncSettings.ChunkMode);
                    partialcommand.Add(syncSettings.NumberofChunkstoRead);

                    foreach (ChunkDataSettingdetails item in syncSettings.StreamDetails)
                    {
                        partialcommand.Add(item.DataRegisterStartAddress);
                        partialcommand.Add((byte)(item.NoofDataRegisters >> 8));
                        partialcommand.Add((byte)item.NoofDataRegisters);
                    }
                    if (syncSettings.ChunkMode == ReadingChunkMode.READINTERRUPTREGANDTWOCHUNKSLITTLEENDIAN)
                    {
                        partialcommand.Add(syncSettings.mask1);
                        partialcommand.Add(syncSettings.mask2);
                        partialcommand.Add((byte)(syncSettings.FrameLength >> 8));
                        partialcommand.Add((byte)syncSettings.FrameLength);
                    }
                    if (syncSettings.ChunkMode == ReadingChunkMode.READTWOCHUNKSLITTLEENDIANUSEFRAMELENGTH)
                    {
                        partialcommand.Add((byte)(syncSettings.FrameLength >> 8));
                        partialcommand.Add((byte)syncSettings.FrameLength);
                    }


                    partialcommand.Add((byte)(syncSettings.TimeOut >> 8));
                    partialcommand.Add((byte)syncSettings.TimeOut);



                    if (type == RegisterType.SixteenBit)
                    {
                        partialcommand.Add(1);
                    }
                    else
                    {
                        partialcommand.Add(0);
                    }

                    if (BoardType == 5 || BoardType == 9)
                    {
                        if (need == ClearOnWrite.no)
                        {
                            partialcommand.Add((byte)PacketLength);
                        }
                        else
                        {
                            if (nodummybyte)
                            {
                                partialcommand.Add(0XC0);
                            }
                            else
                            {
                                if (activelow)
                                {
                                    partialcommand.Add(0x81);
                                }
                                else
                                {
                                    partialcommand.Add(0XC1);
                                }
                            }

                            foreach (ChunkDataSettingdetails item in syncSettings.ClearOnWriteRegisters)
                            {
                                partialcommand.Add(item.DataRegisterStartAddress);
                                partialcommand.Add((byte)item.NoofDataRegisters);
                            }
                        }
                    }

                    partialcommand.Add(syncSettings.NoofInterrupts);
                    partialcommand.Add((byte)syncSettings.Int1);
                    partialcommand.Add((byte)syncSettings.Int2);

                    partialcommand.Add((byte)(syncSettings.DelayToObtainSensorData >> 8));
                    partialcommand.Add((byte)syncSettings.DelayToObtainSensorData);

                    objcommand.FrameAndSendCommand(COMMANDFEATUREENDS - 1, partialcommand);
                }
            }

            /// <summary>
            /// Type 9 frame: the data register range comes first, then the status register range,
            /// each with a 16-bit count. One byte per interrupt follows, taken from Int for
            /// NoofInterrupts entries, so Int must hold that many. Timer register bytes are added
            /// only when TimeStamp is GETFROMSENSOR, and the 16-bit timeout (default 0xFFFF) comes
            /// last.
            /// </summary>
            public static void SynchronousStreamingSettings(SSynchronousStreamingSetting syncSettings,
                                               CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER,ushort timeOut = 0xFFFF)
            {
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)commandHeaderType;
                objcommand.CommandType = 9;

                partialcommand.Add(syncSettings.SensorID);
                partialcommand.Add((byte)syncSettings.TimeStamp);
                partialcommand.Add((byte)syncSettings.SensorInterface);
                partialcommand.Add((byte)syncSettings.DataReadyLine);
                partialcommand.Add((byte)(syncSettings.DeviceAddress >> 8));
                partialcommand.Add((byte)(syncSettings.DeviceAddress));
                partialcommand.Add(syncSettings.StreamDetails.DataRegisterAddress);
                partialcommand.Add((byte)(syncSettings.StreamDetails.DataCount >> 8));//Accel Count
                partialcommand.Add((byte)syncSettings.StreamDetails.DataCount);
                partialcommand.Add(syncSettings.StreamDetails.StatusRegisterAddress);
                partialcommand.Add((byte)(syncSettings.StreamDetails.StatusRegisterCount >> 8));
                partialcommand.Add((byte)syncSettings.StreamDetails.StatusRegisterCount);
                partialcommand.Add(syncSettings.StreamDetails.NoofInterrupts);
                for (int i = 0; i < syncSettings.StreamDetails.NoofInterrupts; i++)
                {
                    partialcommand.Add((byte)syncSettings.StreamDetails.Int[i]);
                }
                if (syncSettings.TimeStamp == TimeStampRequirement.GETFROMSENSOR)
                {
                    partialcommand.Add(syncSettings.StreamDetails.SensorTimerRegisterLocation);
                    partialcommand.Add(syncSettings.StreamDetails.SensorTimerRegisterCount);
                }
                partialcommand.Add((byte)(timeOut>>8));
                partialcommand.Add((byte)(timeOut));

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS - 1, partialcommand);

            }

            /// <summary>
            /// Identical to SynchronousStreamingSettings, except that the status register range is
            /// sent before the data register range.
            /// </summary>
            public static void SynchronousStreamingSettingsforBMI(SSynchronousStreamingSetting syncSettings,
                                               CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER, ushort timeOut = 0xFFFF)
            {
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)commandHeaderType;
                objcommand.CommandType = 9;

                partialcommand.Add(syncSettings.SensorID);
                partialcommand.Add((byte)syncSettings.TimeStamp);
                partialcommand.Add((byte)syncSettings.SensorInterface);
                partialcommand.Add((byte)syncSettings.DataReadyLine);
                partialcommand.Add((byte)(syncSettings.DeviceAddress >> 8));
                partialcommand.Add((byte)(syncSettings.DeviceAddress));
                partialcommand.Add(syncSettings.StreamDetails.StatusRegisterAddress);
                partialcommand.Add((byte)(syncSettings.StreamDetails.StatusRegisterCount >> 8));
                partialcommand.Add((byte)syncSettings.StreamDetails.StatusRegisterCount);
                partialcommand.Add(syncSettings.StreamDetails.DataRegisterAddress);
                partialcommand.Add((byte)(syncSettings.StreamDetails.DataCount >> 8));//Accel Count
                partialcommand.Add((byte)syncSettings.StreamDetails.DataCount);
                partialcommand.Add(syncSettings.StreamDetails.NoofInterrupts);
                for (int i = 0; i < syncSettings.StreamDetails.NoofInterrupts; i++)
                {
                    partialcommand.Add((byte)syncSettings.StreamDetails.Int[i]);
                }
                if (syncSettings.TimeStamp == TimeStampRequirement.GETFROMSENSOR)
                {
                    partialcommand.Add(syncSettings.StreamDetails.SensorTimerRegisterLocation);
                    partialcommand.Add(syncSettings.StreamDetails.SensorTimerRegisterCount);
                }
                partialcommand.Add((byte)(timeOut>>8));
                partialcommand.Add((byte)(timeOut));

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS-1, partialcommand);
            }
            #endregion

            #region SensorGraph

            /// <summary>
            /// Sends a 32-bit delay followed by its unit. The sensor-graph header is set here and
            /// persists for later commands that do not set their own.
            /// </summary>
            public static bool SensorGraphDelay(int delay, DelayUnit unit)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)CommandHeaderType.SENSOR_GRAPH_COMMAND_HEADER;//0x55
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.SENSORGRAPH_DELAY;//0x24
                partialcommand.Add((byte)(delay >> 24));
                partialcommand.Add((byte)(delay >> 16));
                partialcommand.Add((byte)(delay >> 8));
                partialcommand.Add((byte)(delay));
                partialcommand.Add((byte)unit);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;
            }
            /// <summary>
            /// One byte selecting the execution type, sent under the sensor-graph header.
            /// </summary>
            public static bool SensorGraphCommandStack(CommandStackExecutionType type)
            {
                bool returnvalue = true;


                List<byte> partialcommand = new List<byte>();

                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)CommandHeaderType.SENSOR_GRAPH_COMMAND_HEADER;//0x55
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.SENSORGRAPH_COMMAND_STACK;//0x25
                partialcommand.Add((byte)type);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;
            }

            /// <summary>
            /// Three 16-bit fields, each with the high byte first: start sequence, end sequence and
            /// repetition count.
            /// </summary>
            public static bool SensorGraphLoop(ushort startSequenceNumber, ushort endSequenceNumber, ushort repititionCount)
            {
                bool returnvalue = true;


                List<byte> partialcommand = new List<byte>();

                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)CommandHeaderType.SENSOR_GRAPH_COMMAND_HEADER;//0x55
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.SENSORGRAPH_LOOP;//0x26
                partialcommand.Add((byte)(startSequenceNumber >> 8));
                partialcommand.Add((byte)(startSequenceNumber));
                partialcommand.Add((byte)(endSequenceNumber >> 8));
                partialcommand.Add((byte)(endSequenceNumber));
                partialcommand.Add((byte)(repititionCount >> 8));
                partialcommand.Add((byte)(repititionCount));
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;
            }

            /// <summary>
            /// Sends pin then level, under the sensor-graph header.
            /// </summary>
            public static bool SensorGraphWaitForCondition(byte pinnumber, EHIGHLOW state)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();


                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)CommandHeaderType.SENSOR_GRAPH_COMMAND_HEADER;//0x55
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.SENSORGRAPH_WAIT;//0x27
                partialcommand.Add(pinnumber);
                partialcommand.Add((byte)state);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;
            }
            /// <summary>
            /// Splits on the opcode count, with 46 data bytes per full frame. The 11 header bytes
            /// make each full frame 57 bytes of payload. No register address is sent, so nothing
            /// advances between frames; only the data index moves on.
            /// </summary>
            public static bool ThirdPartyWrite(EWriteMode mode, ESensorInterfaceCS sensorInterface, byte sensorId, EONOFF analogswitchstate,
                                          ushort deviceaddress, byte numberOfOpCodes, WriteOperationMode typeOfOperation,
                                          ushort delayBetweenWrites, DelayUnit unit, params byte[] data)
            {
                int counter = 0;
                bool returnvalue = false;
                byte maxbytes = 0x2E;
                List<byte> partialcommand = new List<byte>();

                if (numberOfOpCodes > maxbytes)
                {
                    while (numberOfOpCodes > maxbytes)
                    {
                        objcommand.ClearBuffer();
                        objcommand.CommandType = (byte)ECommandType.SET;//0x01
                        objcommand.CommandFeature = (byte)ECommandFeature.THIRDPARTYWRITE_READ;//0x28
                        partialcommand.Clear();
                        partialcommand.Add((byte)mode);
                        partialcommand.Add((byte)sensorInterface);
                        partialcommand.Add(sensorId);
                        partialcommand.Add((byte)analogswitchstate);
                        partialcommand.Add((byte)(deviceaddress >> 8));
                        partialcommand.Add((byte)(deviceaddress));
                        partialcommand.Add(maxbytes);
                        partialcommand.Add((byte)typeOfOperation);
                        partialcommand.Add((byte)(delayBetweenWrites >> 8));
                        partialcommand.Add((byte)delayBetweenWrites);
                        partialcommand.Add((byte)unit);
                        for (int i = 0; i < maxbytes; i++)
                        {
                            partialcommand.Add(data[counter]);
                            counter++;

                        }

                        objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                        numberOfOpCodes = (byte)(numberOfOpCodes - maxbytes);

                    }
                }
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.THIRDPARTYWRITE_READ;//0x28
                partialcommand.Clear();
                partialcommand.Add((byte)mode);
                partialcommand.Add((byte)sensorInterface);
                partialcommand.Add(sensorId);
                partialcommand.Add((byte)analogswitchstate);
                partialcommand.Add((byte)(deviceaddress >> 8));
                partialcommand.Add((byte)(deviceaddress));
                partialcommand.Add(numberOfOpCodes);
                partialcommand.Add((byte)typeOfOperation);
                partialcommand.Add((byte)(delayBetweenWrites >> 8));
                partialcommand.Add((byte)delayBetweenWrites);
                partialcommand.Add((byte)unit);

                for (int i = 0; i < numberOfOpCodes; i++)
                {
                    partialcommand.Add(data[counter]);
                    counter++;

                }

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;

            }
            /// <summary>
            /// Same 46-byte splitting as SensorWrite, with the sensor-graph header, a single-byte
            /// count and a 12-byte header. The register address advances by 46 per full frame,
            /// wrapping at 256.
            /// </summary>
            public static bool SensorGraphSensorWrite(EWriteMode mode, ESensorInterfaceCS sensorinterfacechannel, byte sensorid, ushort deviceaddress,
                                                    byte registeraddress, byte count, byte numberoftimestowrite, ushort delaybetweenwrites,
                                                    DelayUnit unit, byte delayType, params byte[] data)
            {
                int counter = 0;
                bool returnvalue = true;
                byte maxbytes = 0x2E;
                List<byte> partialcommand = new List<byte>();

                if (count > maxbytes)
                {
                    while (count > maxbytes)
                    {
                        objcommand.ClearBuffer();
                        objcommand.HeaderType = (byte)CommandHeaderType.SENSOR_GRAPH_COMMAND_HEADER;//0x55
                        objcommand.CommandType = (byte)ECommandType.SET;//0x01
                        objcommand.CommandFeature = (byte)ECommandFeature.SENSORGRAPH_WRITE_READ;//0x23
                        partialcommand.Clear();
                        partialcommand.Add((byte)mode);
                        partialcommand.Add((byte)sensorinterfacechannel);
                        partialcommand.Add(sensorid);
                        partialcommand.Add((byte)(deviceaddress >> 8));
                        partialcommand.Add((byte)(deviceaddress));
                        partialcommand.Add(registeraddress);
                        partialcommand.Add(maxbytes);
                        partialcommand.Add(numberoftimestowrite);
                        partialcommand.Add((byte)(delaybetweenwrites >> 8));
                        partialcommand.Add((byte)delaybetweenwrites);
                        partialcommand.Add((byte)unit);
                        partialcommand.Add(delayType);

                        for (int i = 0; i < maxbytes; i++)
                        {
                            partialcommand.Add(data[counter]);
                            counter++;

                        }

                        objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);
                        count = (byte)(count - (maxbytes));
                        registeraddress = (byte)(registeraddress + (maxbytes));
                    }
                }





                objcommand.ClearBuffer();

                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.HeaderType = (byte)CommandHeaderType.SENSOR_GRAPH_COMMAND_HEADER;//0x55
                objcommand.CommandFeature = (byte)ECommandFeature.SENSORGRAPH_WRITE_READ;//0x23
                partialcommand.Clear();
                partialcommand.Add((byte)mode);
                partialcommand.Add((byte)sensorinterfacechannel);
                partialcommand.Add(sensorid);
                partialcommand.Add((byte)(deviceaddress >> 8));
                partialcommand.Add((byte)(deviceaddress));
                partialcommand.Add(registeraddress);
                partialcommand.Add(count);
                partialcommand.Add(numberoftimestowrite);
                partialcommand.Add((byte)(delaybetweenwrites >> 8));
                partialcommand.Add((byte)delaybetweenwrites);
                partialcommand.Add((byte)unit);
                partialcommand.Add(delayType);

                for (int i = 0; i < count; i++)
                {
                    partialcommand.Add(data[counter]);
                    counter++;

                }

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;

            }

            #region Sensor AlgoData Streaming
            /// <summary>
            /// Type 0x04 frame with the header taken from the argument. Its 15 payload bytes
            /// include a 16-bit GCD time and a 16-bit sampling time, each followed by its unit.
            /// </summary>
            public static bool SensorAlgoDataStreaming(StreamingAlgo streamingAlgo, CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)commandHeaderType;
                objcommand.CommandType = 0x04;

                partialcommand.Add(streamingAlgo.SensorID);
                partialcommand.Add(streamingAlgo.SensorCommandSize);
                partialcommand.Add((byte)streamingAlgo.SensorInterfaceType);
                partialcommand.Add((byte)streamingAlgo.SensorInterface);
                partialcommand.Add((byte)streamingAlgo.AnalogSwitchState);
                partialcommand.Add((byte)(streamingAlgo.DeviceAddress >> 8));
                partialcommand.Add((byte)(streamingAlgo.DeviceAddress));
                partialcommand.Add((byte)(streamingAlgo.GCD >> 8));
                partialcommand.Add((byte)(streamingAlgo.GCD));
                partialcommand.Add((byte)streamingAlgo.GCDUnits);
                partialcommand.Add(streamingAlgo.NoOfAxis);
                partialcommand.Add(streamingAlgo.NoOfBytesToRead);
                partialcommand.Add((byte)(streamingAlgo.SamplingTime >> 8));
                partialcommand.Add((byte)(streamingAlgo.SamplingTime));
                partialcommand.Add((byte)streamingAlgo.SamplingUnits);

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS - 1, partialcommand);
                return returnvalue;

            }

            /// <summary>
            /// Type 12. Sends one address/value pair per AddressValueArray element, while the
            /// NoOfWrites byte is sent as given rather than derived from the array.
            /// </summary>
            public static bool SensorAlgoAxisDetails(AlgoAxisDetails axisDetails, CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {
                bool returnvalue = true;
                int j = 0;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)commandHeaderType;
                objcommand.CommandType = 12;

                partialcommand.Add(axisDetails.SensorID);
                partialcommand.Add(axisDetails.AxisID);
                partialcommand.Add((byte)axisDetails.WriteMode);
                partialcommand.Add(axisDetails.NoOfWrites);
                for (int i = 0; i < axisDetails.AddressValueArray.Length; i++)
                {
                    partialcommand.Add(axisDetails.AddressValueArray[i].Address);
                    partialcommand.Add(axisDetails.AddressValueArray[i].Value);
                    j++;
                }

                partialcommand.Add((byte)(axisDetails.Delay >> 8));
                partialcommand.Add((byte)(axisDetails.Delay));
                partialcommand.Add((byte)axisDetails.DelayTimeUnits);
                partialcommand.Add(axisDetails.ReadRegisterAddress);
                partialcommand.Add(axisDetails.NoOfRegistersToRead);

                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS - 1, partialcommand);
                return returnvalue;
            }
            #endregion

            #endregion

            #region Time Stamp
            /// <summary>
            /// To Obtain the time stamp of the synchronous data
            /// </summary>
            /// <param name="commandHeaderType"></param>
            /// <returns></returns>

            public static bool GetTimeStamp(CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {
                // Sends the timestamp feature as a SET with payload 1, using the header from the
                // argument.
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)commandHeaderType;
                objcommand.CommandType = (byte)ECommandType.SET;
                objcommand.CommandFeature = (byte)ECommandFeature.GETTIMESTAMP;
                partialcommand.Add(1);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;
            }

            /// <summary>
            /// To Set a time stamp to obtain the synchronous data with timestamp
            /// </summary>
            /// <param name="commandHeaderType"></param>
            /// <returns></returns>
            public static bool SetTimeStamp(CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {
                // Sends a GET with payload 4 under the same timestamp feature.
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)commandHeaderType;
                objcommand.CommandType = (byte)ECommandType.GET;
                objcommand.CommandFeature = (byte)ECommandFeature.GETTIMESTAMP;
                partialcommand.Add(4);
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;
            }
            #endregion

            /// <summary>
            /// Config multi to suitable input (LOW) for BMI and to output (High)
            /// no need of other option(input pull down or pull up) becasue currently we are using push pull conf in output
            /// </summary>
            /// <param name="commandHeaderType"></param>
            /// <returns></returns>
            public static bool ConfigureMultiIO(CommandHeaderType commandHeaderType = CommandHeaderType.NORMAL_COMMAND_HEADER)
            {
                // IO configuration type with no feature and no payload, so the frame is six bytes
                // as in ConfigureChipSelect.
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.HeaderType = (byte)commandHeaderType;
                objcommand.CommandType = (byte)ECommandType.IO_CONFIGURATION;//0x06
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;
            }

            /// <summary>
            /// To trigger offset measurement of the sensor
            /// </summary>
            /// <returns>Status of the command</returns>
            public static bool MeasureOffset()
            {
                // No payload. Returns true once the frame has been handed to the link.
                bool returnvalue = true;
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.MEASURE_OFFSET;//0x2C
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, null);
                return returnvalue;
            }

            //Reflashing Bluetooth V2
            public static bool CoinesInvokeBleFlash()
            {
                // The frame is identical to SetBootMode's.
                bool returnvalue = true;
                List<byte> partialcommand = new List<byte>();
                objcommand.ClearBuffer();
                objcommand.CommandType = (byte)ECommandType.SET;//0x01
                objcommand.CommandFeature = (byte)ECommandFeature.BOOTMODE;//0x31
                objcommand.FrameAndSendCommand(COMMANDFEATUREENDS, partialcommand);

                return returnvalue;
            }
        }

    }
}

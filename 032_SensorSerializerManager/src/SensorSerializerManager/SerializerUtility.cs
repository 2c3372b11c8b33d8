using Google.Protobuf;
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace SensorSerializerManager
{
    /// <summary>
    /// The one path from the handlers to the native gateway: a SensorGatewayConfig goes out as JSON,
    /// the reply comes back as a JSON message or a decimal status.
    /// </summary>
    public static class SerializerUtility
    {
        /// <summary>Link to the board, set on connect; sent with open, close and flush.</summary>
        public static CoinesCommIntf CommunicationInterface { get; set; }
        public static string BleDeviceAddress { get; set; }
        public static string BleDeviceId { get; set; }

        /// <summary>When set, each request and reply is printed as hex on the console.</summary>
        public static bool isLogNeeded;
        /// <summary>Set to start the hex log afresh: the next logged call prints its header first.</summary>
        public static bool IsFirstTime = true;

        static readonly JsonParser Parser = new JsonParser(JsonParser.Settings.Default);

        public static string PerformSensorGatewayFunctionCall(SensorGatewayConfig sensorGatewayConfig)
        {
            return Call(sensorGatewayConfig, SensorSerializerWrapper.SensorGateWayFunction);
        }

        /// <summary>Returns the parsed reply, or null when there is none or it is no such message.</summary>
        public static T PerformSensorGatewayFunctionCall<T>(SensorGatewayConfig sensorGatewayConfig) where T : class, IMessage<T>, new()
        {
            string reply = PerformSensorGatewayFunctionCall(sensorGatewayConfig);
            if (string.IsNullOrEmpty(reply))
                return null;
            try
            {
                return Parser.Parse<T>(reply);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }
        }

        public static string PerformSensorGatewayCoinesReadFunc(SensorGatewayConfig sensorGatewayConfig)
        {
            return Call(sensorGatewayConfig, SensorSerializerWrapper.SensorGatewayCoinesReadFunc);
        }

        /// <summary>A signed decimal status; -1 when there is no reply or it is not a number.</summary>
        public static int ConvertStringToInt(string value)
        {
            int result;
            return int.TryParse(value, out result) ? result : -1;
        }

        /// <summary>An unsigned decimal value (such as a register byte or id) taken as int; -1 when there is none.</summary>
        public static int ConvertUintStringToInt(string value)
        {
            uint result;
            return uint.TryParse(value, out result) ? unchecked((int)result) : -1;
        }

        static string Call(SensorGatewayConfig sensorGatewayConfig, Func<string, IntPtr> function)
        {
            string request = JsonFormatter.Default.Format(sensorGatewayConfig);
            Log("S", request);
            IntPtr replyPointer = function(request);
            string reply = replyPointer == IntPtr.Zero ? null : Marshal.PtrToStringAnsi(replyPointer);
            Log("R", reply ?? string.Empty);
            return reply;
        }

        static void Log(string direction, string text)
        {
            if (!isLogNeeded)
                return;
            if (IsFirstTime)
            {
                Console.WriteLine("Time;S/R;Data");
                IsFirstTime = false;
            }
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + ";" + direction + ";" + BitConverter.ToString(Encoding.ASCII.GetBytes(text)).Replace("-", " "));
        }
    }
}

/*
 * Names the SPI and I2C bus interfaces as an enum.
 */
using Google.Protobuf;
using SensorSerializerManager.Enums;

namespace SensorSerializerManager
{
    namespace Enums
    {
        public enum ComInterface
        {
            SPI,
            I2C
        }
    }
}

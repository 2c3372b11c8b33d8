namespace BMP380
{
   /// <summary>
   /// Factory class which are used for read xml configuration
   /// </summary>
   public class MarkerFactory
   {

      /// <summary>
      /// Return the configuration class which contains
      /// the sensor configuration
      /// </summary>
      /// <param name="configurationNumber">
      ///    Class and configuration marker  
      /// </param>
      /// <param name="xmlFile">
      ///    XML file path
      /// </param>
      /// <returns>
      ///    Configuration instance
      /// </returns>
      public static XMLConfigLib.IMarkerInterface GetSensorConfiguration(
         byte configurationNumber,
         string xmlFile)
      {

         // Stays null unless a file path is given and the number is 0 or 1, so callers must check
         // the result for null.
         XMLConfigLib.IMarkerInterface config = null;

         // A null path skips both readers; an empty string is still passed on.
         if(xmlFile != null) {
            // Any number other than 0 or 1 falls through with no default branch.
            switch(configurationNumber) {
               case 0:
                  config = new XMLConfigLib.ReadGasHumiditySensorConfig(xmlFile);
                  break;
               case 1:
                  config = new XMLConfigLib.ReadPressureSensorConfig(xmlFile);
                  break;
            }
         }

         return config;
      }
   }
}

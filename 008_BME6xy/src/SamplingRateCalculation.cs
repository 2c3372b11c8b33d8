namespace BME6xy
{
    /// <summary>
    /// This class calculates the sampling rate
    /// </summary>
    internal class SamplingRateCalculation
    {
        //RPH measurements and times
        //osrs_h value	oversampling data word
        //enables humidity measurements
        double osrs_h = 0;	
        //osrs_t value	oversampling data word
        //enables temperature measurements
        double osrs_t =0;
        //osrs_p value	oversampling data word 
        //enables pressure measurements.
        double osrs_p=0;
        //nb_conv	0x71[3:0]	start new gas measurements / force new measurement
        byte nb_conv=0;
        //ODR	t_standby determines ?t between two subsequent measurement data updates in sequential mode and between two subsequent measurements in sequential and parallel modes
        double _odr=0;

        //GAS measurements and times 
        ////Gas Measurement duration with Gas Wait Factor	2: up to sleep
        //0x64[7:6]	multiplication factor	01b	1
        double gas_wait_msb = 0;
        //0x64[5:0]	count_configured	000001b	1 count
        double gas_wait_lsb=0;

        ////RPH measurement constants
        //OSC_HF start-up	Time required for HF oscillator to start after exiting SLEEP mode	≤0.1	
        const double OSC_HFStartUp = 0.1;
        //OSC_HF cold start	Time required for HF oscillator to start after SW reset	0.238806	
        const double OSC_HF_ColdStart = 0.238806;
        /// <summary>
        /// Times are in milliseconds, matching the per-step datasheet values quoted in the
        /// comments.
        /// </summary>
        const double Main_FSM_Start = 0.007463;
        const double Measurement_ADC_Reset = 0.011194;
        /// <summary>
        /// Holds 0.357463 by default. SamplingTime replaces it with Measurement_ADC_Reset for
        /// sequential mode when ODR is 0.
        /// </summary>
        double common_constants;

        //Main FSM start
        double Image_Update_G = 0d;
        double Image_Update_TPHG = 0d;
        double Measurement_Start = 0d;

        //Temp1_settlements
        //NoTemp_measure = osrs_t==Skipped
        double NoTemp_measure = 0d;
        //Temp1_settleTime	0.203358	
        double Temp1_settleTime =0d;

        //Pressure_settleTime	osrs_p×1.981343 + 0.503731	
        double pressure_settleTime = 0d;

        //Humidity settleTime	osrs_h×1.981343 + 0.503731
        double humidity_settleTime = 0d;

        //Mode
        /// <summary>
        /// Represents BME680 power modes
        /// </summary>
        public enum Mode
        {
            //0x74[1:0]
            Sequential = 1,
            /// <summary>
            /// Parallel mode has no mode-specific setup. SamplingTime computes it with its own
            /// formula.
            /// </summary>
            Force = 2,
            Parallel=3
        }
        Mode _mode = Mode.Sequential;

        //Gas settle times
        double gas_settleTime = 0d;
        double gas_waitTime =0d;
        double GasLow_ADConv = 0d;

        //No Measurement	Skipped sequence if no enabled T/P/H/G	Only if osrs_h=osrs_p=osrs_t=0 (temperature, pressure, and humidity oversampling)	0.001866	
        double No_Measurement = 0d;
        //Measure Done	Finalized FSM and wait for OSC RC timer	0.005597	
        double Measure_Done = 0d;

        //Optional end sequence

        //To Standby	From active measurement to standby mode, if ODR≠0	0.009328	
        double GoTo_Standby = 0d;
        //To Sleep	If no new measurement is triggered immediately	0.009328	
        double GoTo_Sleep=0d;
        //A+B	Wait for OSC RC settling if ODR≠0	0.041117	
        double osc_lfsettleTime=0d;
        //A	LF oscillator startup time	0.000733	
        //B	Cold start	0.040384
        double osc_lfColdStart=0d;

        //Parallel mode variables
        double gas_wait_shared = 0d;


        /// <summary>
        /// CalculateSamplingRate must be called before CalculateSamplingRatePart2, because the
        /// result depends on the stored oversampling, ODR and mode.
        /// </summary>
        public SamplingRateCalculation()
        {
            common_constants = 0.357463;
        }

        public void CalculateSamplingRate(double osrsP, double osrsH,double osrsT, double odr, Mode mode)
        {
           
            //RPH measurements and times
            //osrs_h value	oversampling data word
            //enables humidity measurements
            osrs_h = osrsH;
            //osrs_t value	oversampling data word
            //enables temperature measurements
            osrs_t = osrsT;             
            //osrs_p value	oversampling data word 
            //enables pressure measurements.
            osrs_p = osrsP;
            //ODR	t_standby determines ?t between two subsequent measurement data updates in sequential mode and between two subsequent measurements in sequential and parallel modes
            _odr = odr;
            //power mode
            _mode = mode;
        }

        /// <summary>
        /// Calculates the sampling time for the configured power mode.
        /// </summary>
        public double CalculateSamplingRatePart2(double gasWaitLSB, double gasWaitMSB, double gasSharedTime,byte nbconv)
        {
            // The gas wait time used later is gas_wait_msb × gas_wait_lsb. For example, msb 4 and
            // lsb 25 give a wait of 100.
            gas_wait_lsb = gasWaitLSB;
            gas_wait_msb = gasWaitMSB;
            gas_wait_shared=gasSharedTime;
            nb_conv = nbconv;
            //calculate the sampling rates
            return SamplingTime();
        }       

        /// <summary>
        /// The mode setup must run before the RPH and gas sums, because it fixes the gas times, the
        /// standby and sleep times and the ODR used below.
        /// </summary>
        private double SamplingTime()
        {
            double Tsample = 0d;

            
            switch (_mode)
            {
                case Mode.Sequential:
                    // SequentialModeCalc then sets GoTo_Standby again based on ODR, so this value
                    // only stands when ODR is above 0.
                    GoTo_Standby = 0.009328;
                    GoTo_Sleep = 0d;
                    SequentialModeCalc();
                    break;
                case Mode.Force:
                    ForceModeCalc();
                    // Forced mode ignores the configured ODR, so the LF oscillator term below
                    // becomes 0.
                    _odr = 0d;
                    GoTo_Standby = 0d;
                    GoTo_Sleep = 0.009328;
                    break;
            }

            var rphconstants = CalculateRPHConstants();
            var gasconstants = CalculateGasConstants();

            if ((_mode == Mode.Force) || (_mode == Mode.Sequential))
            {
                double Tsampleosc_lf = osc_lfsettleTime + osc_lfColdStart + _odr;

                // A sequential measurement with ODR 0 uses only the ADC reset time, 0.011194,
                // instead of the full 0.357463 start-up constant.
                if (_odr == 0 && _mode == Mode.Sequential)
                {
                    common_constants = Measurement_ADC_Reset;
                }
                else
                {
                    common_constants = 0.357463;
                }

                //time for new gas and all other sampling times

                double Tsamplegas = gas_settleTime
                                + gas_waitTime
                                + GasLow_ADConv
                                + No_Measurement
                                + Measure_Done
                                + GoTo_Standby
                                + GoTo_Sleep;

                //total sampling time
                Tsample = common_constants + (rphconstants + gasconstants) + Tsamplegas + Tsampleosc_lf;

            }
            else if (_mode == Mode.Parallel)
            {
                //parallel mode

                byte numofsensors = 0;
                // Measure_Off is added only when a new gas conversion is requested.
                double Measure_Off = 0;
                // Counts the enabled T/P/H channels, where an oversampling of 0 means the channel
                // is skipped.
                if (osrs_h != 0)
                {
                    numofsensors++;
                }
                if (osrs_t != 0)
                {
                    numofsensors++;
                }
                if (osrs_p != 0)
                {
                    numofsensors++;
                }

                if (nb_conv != 0)
                {
                    Measure_Off= 2.385;
                }

                // Example: p=t=h=1, nb_conv≠0 and a shared wait of 10 give 10 + 3×1.963 + 3×0.477
                // + 2.385 = 19.705.
                var Per_Measure_Done = 0.477;
                var Per_Sensor_Time = 1.963;

                //total sampling time
                Tsample = gas_wait_shared +
                          (osrs_p + osrs_t + osrs_h) * Per_Sensor_Time +
                          numofsensors * Per_Measure_Done +
                          Measure_Off;
            }

            return Tsample;
        }


        //Calculation part
        private double CalculateRPHConstants()
        {
            //Main FSM start
            //(osrs_h==osrs_t==osrs_p==0)==Skipped
            if ((osrs_h == 0) && (osrs_t == 0) && (osrs_p == 0))
            {
                // Only when all three channels are skipped. This value and Image_Update_TPHG are
                // mutually exclusive.
                Image_Update_G = 0.143657;
            }
            else
            {
                Image_Update_G = 0d;
            }

            //if(osrs_h>0, osrs_t>0 or osrs_p>0)
            if ((osrs_h > 0) || (osrs_t > 0) || (osrs_p > 0))
            {
                Image_Update_TPHG = 0.580224;
            }
            else
            {
                Image_Update_TPHG = 0d;
            }

            // Measurement_Start depends only on whether humidity is enabled.
            if (osrs_h == 0)
            {
                //no humidity
                Measurement_Start = 0.003731;
            }
            else
            {
                // Example: t=1, p=h=0 give 0 + 0.580224 + 0.003731 + 1.981343 = 2.565298.
                Measurement_Start = Main_FSM_Start;
            }

            //tph measurements
            //Temperature_settleTime	osrs_t×1.981343 + 0.203358	
            var temperature_settleTime = osrs_t * 1.981343;

            //Pressure_settleTime	osrs_p×1.981343 + 0.503731	
            var pressure_settleTime = osrs_p * 1.981343;

            //Humidity settleTime	osrs_h×1.981343 + 0.503731
            var humidity_settleTime = osrs_h * 1.981343;

            //full tph measurements
            var Tsample = Image_Update_G + Image_Update_TPHG + Measurement_Start + temperature_settleTime + pressure_settleTime + humidity_settleTime;

            return Tsample;
        }

        /// <summary>
        /// Returns the fixed per-channel offsets that CalculateRPHConstants leaves out. The
        /// per-oversample parts are already counted there.
        /// </summary>
        private double CalculateGasConstants()
        {
            //Temp1_settlements
            //NoTemp_measure = osrs_t==Skipped
            if ((_mode == Mode.Force) || (_mode == Mode.Sequential))
            {
                // In parallel mode NoTemp_measure is not reassigned, so it keeps its previous
                // value. That mode does not use this sum anyway.
                if ((osrs_t == 0))
                {
                    NoTemp_measure = 0.203358;
                }
                else
                {
                    NoTemp_measure = 0;
                }
            }

            //Temp1_settleTime	0.203358	
            if (osrs_t > 0)
            {
                // Example: t=1, p=h=0 give 0 + 0.203358 + 0 + 0 = 0.203358.
                Temp1_settleTime = 0.203358;
            }
            else
            {
                Temp1_settleTime = 0d;
            }

            //Pressure_settleTime	osrs_p×1.981343 + 0.503731	
            if (osrs_p > 0)
            {
                pressure_settleTime = 0.503731;
            }
            else
            {
                pressure_settleTime = 0d;
            }

            //Humidity settleTime	osrs_h×1.981343 + 0.503731
            if (osrs_h > 0)
            {
                humidity_settleTime = 0.503731;
            }
            else
            {
                humidity_settleTime = 0d;
            }

            return NoTemp_measure + Temp1_settleTime + pressure_settleTime + humidity_settleTime;
        }

        private void ForceModeCalc()
        {
            //Forced mode Gas times
            //Gas Measurement duration with Gas Wait Factor	2: up to sleep
            //0x64[7:6]	multiplication factor	01b	1
            gas_settleTime = 0.501866;
            // A forced measurement always includes a gas conversion, whatever the value of
            // nb_conv.
            gas_waitTime = gas_wait_msb * gas_wait_lsb;
            ////GasLow_ADConv	Get last heater control setting index	2.38806	total
            GasLow_ADConv = 2.38806;

            //No Measurement	Skipped sequence if no enabled T/P/H/G	Only if osrs_h=osrs_p=osrs_t=0 (temperature, pressure, and humidity oversampling)	0.001866	
            No_Measurement = 0d;
            //Measure Done	Finalized FSM and wait for OSC RC timer	0.005597	
            Measure_Done = 0.005597;

            //Optional end sequence
            //To Standby	From active measurement to standby mode, if ODR≠0	0.009328	
            GoTo_Standby = 0d;
            //To Sleep	If no new measurement is triggered immediately	0.009328	
            GoTo_Sleep = 0.009328;
            //A+B	Wait for OSC RC settling if ODR≠0	0.041117	

            osc_lfsettleTime = 0d;
            //A	LF oscillator startup time	0.000733	
            //B	Cold start	0.040384
            osc_lfColdStart = 0d;
        }
        private void SequentialModeCalc()
        {
            //Sequential mode Gas times
            //Gas Measurement duration with Gas Wait Factor	2: up to sleep
            //0x64[7:6]	multiplication factor	01b	1
            //0x76.b3(new gas data)
            if (nb_conv == 0)//no new gas measurement is requested
            {
                gas_settleTime = 0d;
                gas_waitTime = 0d;
                GasLow_ADConv = 0d;

                //No Measurement	Skipped sequence if no enabled T/P/H/G	Only if osrs_h=osrs_p=osrs_t=0 (temperature, pressure, and humidity oversampling)	0.001866	
                if (osrs_h == 0 && osrs_t == 0 && osrs_p == 0)
                {
                    No_Measurement = 0.001866;
                }
                else
                {
                    No_Measurement = 0d;
                }

            }
            else
            {
                gas_settleTime = 0.501866;
                // Uses the same gas cost as forced mode: 0.501866 settle plus msb×lsb wait plus
                // 2.38806 conversion.
                gas_waitTime = gas_wait_msb * gas_wait_lsb;

                //GasLow_ADConv	Get last heater control setting index	2.38806	total
                GasLow_ADConv = 2.38806;

                No_Measurement = 0d;
            }

            //Measure Done	Finalized FSM and wait for OSC RC timer	0.005597	
            Measure_Done = 0.005597;

            //To Sleep	If no new measurement is triggered immediately	0.009328	
            GoTo_Sleep = 0d;

                //time for low frequencyoscillator

            if (_odr > 0)
            {
                GoTo_Standby = 0.009328;
                osc_lfsettleTime = 0.041117;
                //A	LF oscillator startup time	0.000733	
                //B	Cold start	0.040384
                osc_lfColdStart = 0.109375;
            }
            else
            {
                GoTo_Standby = 0d;
                osc_lfsettleTime = 0d;
                osc_lfColdStart = 0d;
            }
        }
    }
}

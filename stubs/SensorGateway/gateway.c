/* Stand-in for the board's gateway native libraries (libsensorserializerwrapper_64, libsensorserializer_64, libcoines_64):
 * a register memory per sensor (BMM350, BMI323/325/330, BME680/688/690, BMP488) with chip ids as reset values and data
 * registers that change over time, answering the JSON calls of 031 SensorSerializer and 032 SensorSerializerManager.
 * NEXTGEN_BOARD_SHUTTLE (decimal or 0x hex, as for the USB board stand-in) sets the shuttle id the board reports. */
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

enum { COINES, BMM350, BMI325, BMI323, BMP488, BMI290, BME680, BME688, BME690, BMI330, SENSORS };
static const char *const sensor_names[SENSORS] = {
    "SENSOR_GATEWAY_COINES", "SENSOR_GATEWAY_BMM350", "SENSOR_GATEWAY_BMI325", "SENSOR_GATEWAY_BMI323",
    "SENSOR_GATEWAY_BMP488", "SENSOR_GATEWAY_BMI290", "SENSOR_GATEWAY_BME680", "SENSOR_GATEWAY_BME688",
    "SENSOR_GATEWAY_BME690", "SENSOR_GATEWAY_BMI330"};
/* Register map of each sensor: chip id register and reset value, first data register and count of data bytes. */
static const struct { int chip_reg, chip_id, data_reg, data_len; } maps[SENSORS] = {
    [BMM350] = {0x00, 0x33, 0x31, 15},   [BMI325] = {0x00, 0x45, 0x03, 18}, [BMI323] = {0x00, 0x43, 0x03, 18},
    [BMP488] = {0x01, 0x5C, 0x04, 6},    [BMI290] = {0x00, 0x24, 0x0C, 12}, [BME680] = {0xD0, 0x61, 0x1D, 15},
    [BME688] = {0xD0, 0x61, 0x1D, 15},   [BME690] = {0xD0, 0x61, 0x1D, 15}, [BMI330] = {0x00, 0x48, 0x03, 18}};
#define MEMORY 512
static unsigned char memory[SENSORS][MEMORY];
static int active = BMM350, bme_mode, streaming, bmm350_streaming, bmm350_selftest;
static double bmm350_last;
static char *bme_heater[SENSORS];   /* the heater configuration as last set, whole */
static struct { int sensor, start, length, spi; double period, last; } channels[8];
static __thread char reply[1 << 16];

/* BMI3 configuration registers of this stand-in: odr bits 0-3, range 4-6, bandwidth 7, averaging 8-10, mode 12-14;
 * FIFO control (bit 0 flushes). */
enum { ACC_CONF = 0x20, GYR_CONF = 0x21, FIFO_CTRL = 0x37, FEATURE_IO_STATUS = 0x11, FEATURE_DATA_ADDR = 0x41, FEATURE_DATA_TX = 0x42, CMD = 0x7E };
/* BMI3 feature engine configuration: words reached through FEATURE_DATA_TX, from the word address in FEATURE_DATA_ADDR on. */
static unsigned char features[SENSORS][2 * 2048];
static void put(unsigned char *p, long v, int bytes);
static void fifo_flush(void);
static int bmi3_int_status(int s, int pin, double t);
static int bme_step(int s, double t);
static double bmi3_axis(int s, int i, double t);
/* The BMI3 feature engine: enabled features and their pins (by INT_STATUS bit: no-motion, any-motion, flat, orientation,
 * step detector, step counter, significant motion, tilt, tap), the axes any/no-motion watch, when the step counter was
 * enabled, and the accelerometer offsets (LSB) that FOC stores; all cleared by a soft reset. */
static struct { long features, pins[9], motion_axes; double steps_from, offset[3]; } bmi3;
static long bmi3_context = 1;                /* the context selected (0 smartphone, 1 wearable, 2 hearable) */
/* BMM350 registers: ODR (bits 0-3) and averaging (4-5), axis enables (bits 0-2: X, Y, Z), power mode command. */
enum { BMM350_AGGR_SET = 0x04, BMM350_AXES_EN = 0x05, BMM350_PMU_CMD = 0x06 };

/* BMI3 registers are 16 bits wide: register r is bytes 2r (LSB) and 2r+1 of the memory. */
static int word_registers(int s) { return s == BMI323 || s == BMI325 || s == BMI330; }

static double now(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec + t.tv_nsec / 1e9;
}

static void reset(int s)
{
    memset(memory[s], 0, MEMORY);
    memory[s][maps[s].chip_reg * (word_registers(s) ? 2 : 1)] = (unsigned char)maps[s].chip_id;
    if (word_registers(s)) { put(memory[s] + 2 * ACC_CONF, 0x0028, 2); put(memory[s] + 2 * GYR_CONF, 0x0048, 2); }
    if (s == BMM350) memory[s][BMM350_AXES_EN] = 0x07; /* X, Y and Z enabled */
    if (word_registers(s)) memset(&bmi3, 0, sizeof bmi3);
    free(bme_heater[s]);
    bme_heater[s] = NULL;
}

static void put(unsigned char *p, long v, int bytes)
{
    for (int i = 0; i < bytes; i++) p[i] = (unsigned char)(v >> (8 * i));
}

/* Writes the data registers as they stand at time t: slow waves around plausible resting values, and a sensor time. */
static void refresh(int s, double t)
{
    unsigned char *d = memory[s] + maps[s].data_reg * (word_registers(s) ? 2 : 1);
    if (word_registers(s)) {                 /* accel x y z, gyro x y z, temperature, sensor time (2 words) */
        for (int i = 0; i < 6; i++) put(d + 2 * i, (long)bmi3_axis(s, i, t), 2);
        put(d + 12, (long)(512 * sin(t / 7)), 2);
        put(d + 14, (long)(t * 25600), 4);
        put(d + 20, bmi3_int_status(s, 1, t), 2);   /* INT_STATUS_INT1 and INT_STATUS_INT2 */
        put(d + 22, bmi3_int_status(s, 2, t), 2);
    } else if (s == BMM350) {                /* mag x y z and temperature, 24 bits each, then sensor time */
        for (int i = 0; i < 4; i++) /* an axis that AXES_EN leaves off reads 0 */
            put(d + 3 * i, i < 3 && !(memory[s][BMM350_AXES_EN] >> i & 1) ? 0 : (long)((i == 3 ? 250000 : 0) + 20000 * sin(t * (1 + i) + i)), 3);
        put(d + 12, (long)(t * 25600), 3);
    } else if (s >= BME680 && s <= BME690) { /* status and heater step, index, pressure, temperature (20 bit MSB first), humidity, gas */
        long press = 400000 + (long)(2000 * sin(t / 3)), temp = 500000 + (long)(8000 * sin(t / 5));
        long hum = 25000 + (long)(3000 * sin(t / 4)), gas = 512 + (long)(300 * sin(t / 6));
        d[0] = 0x80 | (bme_heater[s] && strstr(bme_heater[s], "\"enable\": 1") ? 0x30 : 0) | bme_step(s, t); d[1]++; /* new data; gas valid and heater stable while gas is on */
        d[2] = press >> 12; d[3] = press >> 4; d[4] = (press & 15) << 4;
        d[5] = temp >> 12; d[6] = temp >> 4; d[7] = (temp & 15) << 4;
        d[8] = hum >> 8; d[9] = hum;
        d[13] = gas >> 2; d[14] = ((gas & 3) << 6) | 0x30;
    } else {
        for (int i = 0; i < maps[s].data_len / 3; i++) put(d + 3 * i, (long)(8000000 + 20000 * sin(t * (1 + i))), 3);
    }
}

static void read_registers(int s, int address, int length, unsigned char *out, double t)
{
    int offset = address * (word_registers(s) ? 2 : 1);
    refresh(s, t);
    if (word_registers(s) && address == FEATURE_DATA_TX) {
        int feature = 2 * (memory[s][2 * FEATURE_DATA_ADDR] | (memory[s][2 * FEATURE_DATA_ADDR + 1] & 0x07) << 8);
        for (int i = 0; i < length; i++) out[i] = feature + i < (int)sizeof features[s] ? features[s][feature + i] : 0;
        return;
    }
    for (int i = 0; i < length; i++) out[i] = offset + i < MEMORY ? memory[s][offset + i] : 0;
}

static void write_registers(int s, int address, const long *data, int length)
{
    int offset = address * (word_registers(s) ? 2 : 1);
    if (word_registers(s) && address == FEATURE_DATA_TX) {
        int feature = 2 * (memory[s][2 * FEATURE_DATA_ADDR] | (memory[s][2 * FEATURE_DATA_ADDR + 1] & 0x07) << 8);
        for (int i = 0; i < length && feature + i < (int)sizeof features[s]; i++) features[s][feature + i] = (unsigned char)data[i];
        return;
    }
    for (int i = 0; i < length && offset + i < MEMORY; i++) memory[s][offset + i] = (unsigned char)data[i];
    if (word_registers(s) && address == FIFO_CTRL && length > 0 && (data[0] & 1)) fifo_flush();
    if (word_registers(s) && address == CMD && length > 1 && (data[0] | data[1] << 8) == 0x0301) /* gyro gain update: done */
        put(memory[s] + 2 * FEATURE_IO_STATUS, 1, 2);
}

/* ---- just enough JSON for the messages JsonFormatter writes ---- */
static const char *value_of(const char *json, const char *key)
{
    char quoted[64];
    snprintf(quoted, sizeof quoted, "\"%s\"", key);
    const char *p = json ? strstr(json, quoted) : NULL;
    if (!p) return NULL;
    p += strlen(quoted);
    while (*p == ' ' || *p == ':') p++;
    return p;
}

static long number_of(const char *json, const char *key, long otherwise)
{
    const char *p = value_of(json, key);
    if (p && *p == '"') p++;                  /* 64-bit numbers come quoted */
    return p && (*p == '-' || (*p >= '0' && *p <= '9')) ? strtol(p, NULL, 10) : otherwise;
}

static int numbers_of(const char *json, const char *key, long *out, int max)
{
    const char *p = value_of(json, key);
    int n = 0;
    if (!p || *p != '[') return 0;
    for (p++; *p && *p != ']' && n < max;) {
        char *end;
        long v = strtol(p, &end, 10);
        if (end == p) p++; else { out[n++] = v; p = end; }
    }
    return n;
}

/* The strings of the "arguments" array, unescaped, in args (each one a pointer into store). */
static int arguments_of(const char *json, char *store, size_t size, char **args, int max)
{
    const char *p = value_of(json, "arguments");
    int n = 0;
    size_t used = 0;
    if (!p || *p != '[') return 0;
    for (p++; *p && *p != ']' && n < max; p++) {
        if (*p != '"') continue;
        args[n++] = store + used;
        for (p++; *p && *p != '"' && used + 1 < size; p++) {
            if (*p == '\\' && p[1]) p++;
            store[used++] = *p;
        }
        store[used++] = 0;
    }
    return n;
}

static const char *status(int value)
{
    snprintf(reply, sizeof reply, "%d", value);
    return reply;
}

/* Appends the bytes to the reply at n as comma-separated numbers, after a comma unless first; returns the new end. */
static int append_bytes(int n, const unsigned char *bytes, int length, int first)
{
    for (int i = 0; i < length && n < (int)sizeof reply - 16; i++) n += snprintf(reply + n, sizeof reply - n, "%s%d", first && !i ? "" : ",", bytes[i]);
    return n;
}

static const char *register_data(const unsigned char *bytes, int length)
{
    int n = append_bytes(snprintf(reply, sizeof reply, "{\"registerData\":["), bytes, length, 1);
    snprintf(reply + n, sizeof reply - n, "]}");
    return reply;
}

static int shuttle(void)
{
    const char *setting = getenv("NEXTGEN_BOARD_SHUTTLE");
    return setting && *setting ? (int)strtol(setting, NULL, 0) : 0x93;
}

/* ---- COINES functions (CoinesWrapperFunctionId) ---- */
static int supply_on = 1;   /* the shuttle's VDD and VDDIO both on */
/* The board sends the samples of all its streaming channels of one tick together: a round of reads (one read of each
 * channel) takes the samples that reached the host up to stream_time, set when a round begins (its first read, or a
 * channel read again). */
static double stream_time;
static int stream_round;    /* the channels read in this round */

static const char *coines(int function, char **args, int count)
{
    switch (function) {
    case 2: /* board info */
        snprintf(reply, sizeof reply, "{\"hardwareId\":%d,\"softwareId\":%d,\"board\":6,\"shuttleId\":%d}", 0x0300, 0x0250, shuttle());
        return reply;
    case 4: /* VDD, VDDIO (mV): a chip whose supply comes back after it was off starts at its reset values */
        if (count > 1 && atoi(args[0]) > 0 && atoi(args[1]) > 0 && !supply_on)
            for (int s = 1; s < SENSORS; s++) reset(s);
        supply_on = count > 1 && atoi(args[0]) > 0 && atoi(args[1]) > 0;
        return status(0);
    case 6: /* soft reset */
        streaming = 0;
        return status(0);
    case 21: { /* streaming configuration: channel, CoinesStreamingConfigPB, CoinesStreamingBlocksPB */
        int c = count > 0 ? atoi(args[0]) & 7 : 0;
        long start = 0, length = 0;
        const char *config = count > 1 ? args[1] : "", *blocks = count > 2 ? args[2] : "";
        const char *unit = value_of(config, "samplingUnits");
        double time = number_of(config, "samplingTime", 10000);
        numbers_of(blocks, "regStartAddr", &start, 1);
        numbers_of(blocks, "noOfDataBytes", &length, 1);
        channels[c].sensor = active;
        channels[c].start = (int)start;
        channels[c].length = (int)length < 256 ? (int)length : 256;
        channels[c].spi = !strstr(config, "PB_COINES_SENSOR_INTF_I2C");
        channels[c].period = (time > 0 ? time : 1) * (unit && strncmp(unit, "\"PB_COINES_SAMPLING_TIME_IN_MILLI_SEC", 37) == 0 ? 1e-3 : 1e-6);
        channels[c].last = now();
        return status(0);
    }
    case 22: /* start (1) or stop (0) streaming */
        streaming = count > 1 && atoi(args[1]) != 0;
        stream_time = now();    /* every channel's ticks count from the same start */
        for (int c = 0; c < 8; c++) channels[c].last = stream_time;
        stream_round = 0;
        return status(0);
    case 23: { /* stream data of a channel: the samples due since the last read, each as read over the bus, as many as the
                * read's length (args[1], in bytes) holds, at least one; the others stay due for the next read */
        int c = count > 0 ? atoi(args[0]) & 7 : 0, samples = 0, n, most = count > 1 && channels[c].length ? atoi(args[1]) / channels[c].length : 32;
        if (!stream_round || stream_round >> c & 1) { stream_time = now(); stream_round = 0; }
        stream_round |= 1 << c;
        double t = stream_time;
        if (streaming && channels[c].period > 0) {
            samples = (int)((t - channels[c].last) / channels[c].period);
            if (samples > 32) { samples = 32; channels[c].last = t - 32 * channels[c].period; }
            if (samples > most) samples = most > 0 ? most : 1;
        }
        n = snprintf(reply, sizeof reply, "{\"pfReadData\":[");
        for (int i = 0; i < samples; i++) {
            unsigned char bytes[256] = {0};
            int s = channels[c].sensor, dummy = word_registers(s) ? (channels[c].spi ? 1 : 2) : 0;
            channels[c].last += channels[c].period;
            read_registers(s, channels[c].start, channels[c].length - dummy, bytes + dummy, channels[c].last);
            n = append_bytes(n, bytes, channels[c].length, i == 0);
        }
        snprintf(reply + n, sizeof reply - n, "],\"pfValidSamplesCount\":%d}", samples);
        return reply;
    }
    case 25: case 26: /* milliseconds, microseconds */
        return status((int)(long)(now() * (function == 25 ? 1e3 : 1e6)));
    case 34: /* BLE scan: this board */
        snprintf(reply, sizeof reply, "{\"pfBleAddress\":[\"F0:00:00:00:00:01\"],\"pfBleIdentifier\":[\"board stand-in\"]}");
        return reply;
    default: /* open, close, write/flush interface: nothing more to do on this board */
        return status(0);
    }
}

/* Measurement duration in microseconds of a BME68x/69x for the oversampling settings of a Bme6xConfPB. */
static const char *bme_duration(const char *conf)
{
    static const int cycles[] = {0, 1, 2, 4, 8, 16};
    long os[3] = {number_of(conf, "osTemp", 1), number_of(conf, "osPres", 1), number_of(conf, "osHum", 1)};
    long duration = 1908 + 2385 + 500 + 1000;
    for (int i = 0; i < 3; i++) duration += 1963L * cycles[os[i] >= 0 && os[i] < 6 ? os[i] : 1];
    snprintf(reply, sizeof reply, "{\"value\":%ld}", duration);
    return reply;
}

/* The heater profile step (gas_meas_index) of a BME68x/69x measurement at time t: in parallel (2) and sequential mode (3)
 * the chip steps through the nb_conv (0x71 bits 3:0) steps of its profile, each as long as its gas_wait_x (sequential:
 * 6 bits of ms times 4 to the power of bits 7:6; parallel: that many gas_wait_shared periods of 0.477 ms) and 1 ms more
 * for the measurement; step 0 in the other modes. */
static int bme_step(int s, double t)
{
    unsigned char *m = memory[s];
    int steps = (m[0x71] & 0x0F) < 10 ? m[0x71] & 0x0F : 10, mode = m[0x74] & 3, shared = (m[0x6E] & 0x3F) << 2 * (m[0x6E] >> 6);
    double wait[10], cycle = 0;
    if (mode < 2 || steps < 2) return 0;
    for (int i = 0; i < steps; i++)
        cycle += wait[i] = (mode == 2 ? m[0x64 + i] * shared * 0.477 : (m[0x64 + i] & 0x3F) << 2 * (m[0x64 + i] >> 6)) / 1e3 + 1e-3;
    t = fmod(t, cycle);
    for (int i = 0; i < steps; i++)
        if ((t -= wait[i]) < 0) return i;
    return 0;
}

/* The compensated values of a BME68x/69x from the bytes of its data registers: degrees Celsius, Pa, %rH, Ohm. */
static void bme_values(const unsigned char *d, double *temp, double *press, double *hum, double *gas)
{
    *press = 80000 + ((d[2] << 12) | (d[3] << 4) | (d[4] >> 4)) / 20.0;
    *temp = ((d[5] << 12) | (d[6] << 4) | (d[7] >> 4)) / 20000.0;
    *hum = ((d[8] << 8) | d[9]) / 1000.0;
    *gas = 5000.0 + ((d[13] << 2) | (d[14] >> 6)) * 100;
}

/* One field of a BME68x/69x from the bytes of its data registers, in degrees Celsius, Pa, %rH and Ohm, with the raw ADC
 * values and the heater step that measured it. */
static const char *bme_data(int s, const unsigned char *d)
{
    double temp, press, hum, gas;
    bme_values(d, &temp, &press, &hum, &gas);
    snprintf(reply, sizeof reply,
             "{\"nFields\":1,\"%s\":[{\"status\":%d,\"gasIndex\":%d,\"measIndex\":%d,\"temperature\":%.2f,\"pressure\":%.1f,\"humidity\":%.2f,\"gasResistance\":%.1f,"
             "\"adcData\":{\"adcPressure\":%d,\"adcTemperature\":%d,\"adcHumidity\":%d,\"%s\":%d}}]}",
             s == BME690 ? "bme69xSensData" : "bme68xSensData", d[0] & 0xF0, d[0] & 0x0F, d[1], temp, press, hum, gas, (d[2] << 12) | (d[3] << 4) | (d[4] >> 4),
             (d[5] << 12) | (d[6] << 4) | (d[7] >> 4), (d[8] << 8) | d[9], s == BME690 ? "adcGas" : s == BME680 ? "adcGasLow" : "adcGasHigh",
             (d[13] << 2) | (d[14] >> 6));
    return reply;
}

/* The configuration of a BME68x/69x lives in its registers: ctrl_hum 0x72 (osrs_h 2:0), ctrl_meas 0x74 (osrs_t 7:5,
 * osrs_p 4:2, mode 1:0), config 0x75 (odr 7:5, filter 4:2) and ctrl_gas_1 0x71 (bit 7: odr bit 3). */
static void bme_set_conf(int s, const char *conf)
{
    unsigned char *m = memory[s];
    long odr = number_of(conf, "odr", 0);
    m[0x72] = (m[0x72] & ~7) | (number_of(conf, "osHum", 0) & 7);
    m[0x74] = (m[0x74] & 3) | (number_of(conf, "osTemp", 0) & 7) << 5 | (number_of(conf, "osPres", 0) & 7) << 2;
    m[0x75] = (m[0x75] & 3) | (odr & 7) << 5 | (number_of(conf, "filter", 0) & 7) << 2;
    m[0x71] = (m[0x71] & 0x7F) | (odr & 8) << 4;
}

/* The heater set-point of a BME68x/69x for a temperature in degrees Celsius at 25 degC around it, by the data sheet from
 * par_g1 (0xED), par_g2 (0xEB, 0xEC), par_g3 (0xEE), res_heat_range (0x02 bits 5:4) and res_heat_val (0x00). */
static int bme_res_heat(int s, long temp)
{
    unsigned char *m = memory[s];
    double var1 = (signed char)m[0xED] / 16.0 + 49, var2 = (short)(m[0xEB] | m[0xEC] << 8) / 32768.0 * 0.0005 + 0.00235;
    double var5 = var1 * (1 + var2 * (temp > 400 ? 400 : temp)) + (signed char)m[0xEE] / 1024.0 * 25;
    return (int)(3.4 * (var5 * (4.0 / (4 + (m[0x02] >> 4 & 3))) / (1 + (signed char)m[0x00] * 0.002) - 25)) & 0xFF;
}

/* A heater duration in the gas_wait code: 6 bits of value and a factor of 4 to the power of bits 7:6 (0xFF past the largest). */
static int bme_wait(long duration)
{
    int factor = 0;
    if (duration >= 0xFC0) return 0xFF;
    for (; duration > 0x3F; duration /= 4) factor++;
    return (int)duration + 64 * factor;
}

/* The heater configuration for a mode goes into the heater registers, as the chip's driver sets them: in forced mode (1)
 * res_heat_0 (0x5A) and gas_wait_0 (0x64) from heatrTemp and heatrDur; in parallel (2) and sequential mode (3) one
 * res_heat_x and gas_wait_x per profile (parallel: the durations as they are, in steps of gas_wait_shared 0x6E, which takes
 * sharedHeatrDur in steps of 0.477 ms) and nb_conv (0x71 bits 3:0) the profile length; heat_off (0x70 bit 3) and run_gas
 * (0x71 bit 4 on a gas-low variant, variant_id 0xF0 = 0; bit 5 on the others and the BME690) follow enable. */
static void bme_set_heater(int s, int mode, const char *conf)
{
    unsigned char *m = memory[s];
    long temp[10] = {number_of(conf, "heatrTemp", 0)}, duration[10] = {number_of(conf, "heatrDur", 0)};
    long length = mode == 1 ? 1 : number_of(conf, "profileLen", 0), enable = number_of(conf, "enable", 0) != 0;
    if (mode != 1) { numbers_of(conf, "heatrTempProf", temp, 10); numbers_of(conf, "heatrDurProf", duration, 10); }
    for (int i = 0; i < length && i < 10; i++) {
        m[0x5A + i] = (unsigned char)bme_res_heat(s, temp[i]);
        m[0x64 + i] = (unsigned char)(mode == 2 ? duration[i] : bme_wait(duration[i]));
    }
    if (mode == 2) m[0x6E] = (unsigned char)bme_wait(number_of(conf, "sharedHeatrDur", 0) * 1000 / 477);
    m[0x70] = (m[0x70] & ~0x08) | (enable ? 0 : 0x08);
    m[0x71] = (m[0x71] & 0xC0) | (enable ? (s == BME690 || m[0xF0] ? 0x20 : 0x10) : 0) | (mode == 1 ? 0 : length & 0x0F);
}

static const char *bme_conf(int s)
{
    unsigned char *m = memory[s];
    snprintf(reply, sizeof reply, "{\"osHum\":%d,\"osTemp\":%d,\"osPres\":%d,\"filter\":%d,\"odr\":%d}", m[0x72] & 7, m[0x74] >> 5,
             m[0x74] >> 2 & 7, m[0x75] >> 2 & 7, m[0x75] >> 5 | (m[0x71] >> 4 & 8));
    return reply;
}

/* Self-test: a measurement of the chip as it stands, judged as the plug-in's own self-test judges one (0..60 degC,
 * 90000..110000 Pa, 20..100 %rH) and a gas reading inside its ADC's range; a bit per failed field (1 T, 2 P, 4 H, 16 gas). */
static const char *bme_selftest(int s)
{
    unsigned char *d = memory[s] + maps[s].data_reg;
    double temp, press, hum, gas;
    refresh(s, now());
    bme_values(d, &temp, &press, &hum, &gas);
    int gas_adc = (d[13] << 2) | (d[14] >> 6);
    return status((temp < 0 || temp > 60) | (press < 90000 || press > 110000) << 1 | (hum < 20 || hum > 100) << 2 |
                  (gas_adc == 0 || gas_adc == 1023) << 4);
}

/* ---- BMI323/325/330 (Bmi323WrapperfunctionId; the 325 and 330 numbers are the same) ---- */
static char bmi3_config[SENSORS][17][512];  /* the last configuration set of each Bmi3SensorTypePB other than accel and gyro */
static long fifo_config, fifo_watermark;
static long drdy_pin[3], watermark_pin, full_pin;  /* the pins of the temperature, gyro and accel data-ready and FIFO interrupts */
static double fifo_start;                    /* the FIFO holds the frames sampled since then */

static int bmi3_field(int word, int shift, int bits) { return (word >> shift) & ((1 << bits) - 1); }

/* Samples per second of an odr code: code 8 is 100 Hz, each code up doubles it. */
static double bmi3_rate(int s) { return 100 * pow(2, bmi3_field(memory[s][2 * ACC_CONF] | memory[s][2 * ACC_CONF + 1] << 8, 0, 4) - 8); }

/* Words of one FIFO frame: accel and gyro 3 each, temperature and sensor time 1 each, as the configuration enables. */
static int fifo_frame_words(void)
{
    return (fifo_config & 0x200 ? 3 : 0) + (fifo_config & 0x400 ? 3 : 0) + (fifo_config & 0x800 ? 1 : 0) + (fifo_config & 0x100 ? 1 : 0);
}

static int fifo_frames(int s)
{
    int words = fifo_frame_words(), frames = words ? (int)((now() - fifo_start) * bmi3_rate(s)) : 0;
    return frames * words > 1024 ? 1024 / words : frames;   /* 2 KB of FIFO */
}

static void fifo_flush(void) { fifo_start = now(); }

/* Accel x y z (with the FOC offsets, the board lying flat) and gyro x y z at time t: slow waves, in LSB at 8g (4096 a g)
 * and at 2000 dps. */
static double bmi3_motion(int i, double t)
{
    return (i == 2 ? 4096 : 0) + 800 * sin(t * (1 + i) + i) + (i < 3 ? bmi3.offset[i] : 0);
}

/* LSB of the range set in ACC_CONF (2g to 16g) or GYR_CONF (125 to 2000 dps) for one LSB of bmi3_motion. */
static double bmi3_scale(int s, int i)
{
    int conf = i < 3 ? ACC_CONF : GYR_CONF;
    return pow(2, (i < 3 ? 2 : 4) - bmi3_field(memory[s][2 * conf] | memory[s][2 * conf + 1] << 8, 4, 3));
}

/* Accel x y z and gyro x y z at time t as the chip gives them, in LSB of the range set. */
static double bmi3_axis(int s, int i, double t)
{
    double v = bmi3_motion(i, t) * bmi3_scale(s, i);
    return v > 32767 ? 32767 : v < -32768 ? -32768 : v;
}

/* Whether the accelerometer moved past the any-motion (or no-motion) slope threshold, in 1/512 g (the context's
 * default unless one is set), within the last 100 ms on one of the axes watched. */
static int bmi3_moving(int s, int type, double t)
{
    static const long thresholds[] = {10, 20, 25};
    long threshold = number_of(bmi3_config[s][type], "slopeThres", thresholds[bmi3_context % 3]);
    for (int i = 0; i < 3; i++)
        if ((bmi3.motion_axes >> i & 1) && fabs(bmi3_motion(i, t) - bmi3_motion(i, t - 0.1)) > threshold * 8) return 1;
    return 0;
}

/* Steps walked up to time t: one each time the vertical acceleration rises through 1 g. */
static long bmi3_steps(double t) { return (long)floor((3 * t + 2) / (2 * M_PI)); }

/* The feature bits (INT_STATUS bits 0-8) that the simulated data meets at time t: any-motion and no-motion by the
 * slope threshold, significant motion after 3 s of motion, the step detector at each step and the step counter at
 * each (20 x watermark level)th step since it was enabled; the board lies still and flat, so no flat, orientation,
 * tilt or tap event comes. */
static int bmi3_feature_status(int s, double t)
{
    long step = bmi3_steps(t) != bmi3_steps(t - 1 / bmi3_rate(s)), every = 20 * number_of(bmi3_config[s][5], "watermarkLevel", 0);
    long counted = bmi3_steps(t) - bmi3_steps(bmi3.steps_from);
    return (!bmi3_moving(s, 4, t)) | bmi3_moving(s, 3, t) << 1 | step << 4 | (step && counted % (every ? every : 1) == 0) << 5 |
           (bmi3_moving(s, 3, t) && bmi3_moving(s, 3, t - 1.5) && bmi3_moving(s, 3, t - 3)) << 6;
}

/* The interrupt status word of a pin: data ready (bits 11-13, always), FIFO watermark (14) and full (15) as the
 * FIFO stands, and the enabled features the data meets, for the interrupts mapped to it. */
static int bmi3_int_status(int s, int pin, double t)
{
    int words = fifo_frames(s) * fifo_frame_words(), word = 0, features = bmi3.features ? bmi3_feature_status(s, t) & bmi3.features : 0;
    for (int i = 0; i < 3; i++) word |= drdy_pin[i] == pin ? 0x800 << i : 0;
    for (int i = 0; i < 9; i++) word |= (features >> i & 1) && bmi3.pins[i] == pin ? 1 << i : 0;
    if (watermark_pin == pin && fifo_watermark > 0 && words >= fifo_watermark) word |= 0x4000;
    if (full_pin == pin && words && words + fifo_frame_words() > 1024) word |= 0x8000;
    return word;
}

static const char *bmi3_function(int s, int function, char **args, int count)
{
    const char *arg = count > 0 ? args[0] : "";
    long type = number_of(arg, "type", 0);
    int n = 0;
    switch (function) {
    case 15: /* set sensor configuration: accel and gyro into their registers, the others kept as sent */
        if (type == 0 || type == 1) {
            int word = (int)(number_of(arg, "odr", 0) | number_of(arg, "range", 0) << 4 | number_of(arg, "bwp", 0) << 7 |
                             number_of(arg, "avgNum", 0) << 8 | number_of(arg, type ? "gyrMode" : "accMode", 0) << 12);
            put(memory[s] + 2 * (type ? GYR_CONF : ACC_CONF), word, 2);
        } else if (type > 1 && type < 17) snprintf(bmi3_config[s][type], sizeof bmi3_config[s][type], "%s", arg);
        return status(0);
    case 16: /* get sensor configuration */
        if (type == 0 || type == 1) {
            int word = memory[s][2 * (type ? GYR_CONF : ACC_CONF)] | memory[s][2 * (type ? GYR_CONF : ACC_CONF) + 1] << 8;
            snprintf(reply, sizeof reply, "{\"type\":%ld,\"cfg\":{\"%s\":{\"odr\":%d,\"bwp\":%d,\"%s\":%d,\"range\":%d,\"avgNum\":%d}}}", type,
                     type ? "gyr" : "acc", bmi3_field(word, 0, 4), bmi3_field(word, 7, 1), type ? "gyrMode" : "accMode",
                     bmi3_field(word, 12, 3), bmi3_field(word, 4, 3), bmi3_field(word, 8, 3));
            return reply;
        }
        if (type > 1 && type < 17 && bmi3_config[s][type][0]) return strcpy(reply, bmi3_config[s][type]);
        snprintf(reply, sizeof reply, "{\"type\":%ld}", type);
        return reply;
    case 21: { /* read FIFO: the frames sampled since the last read, as words (accel x y z, gyro x y z, temperature, time) */
        int frames = fifo_frames(s), words = fifo_frame_words();
        double period = 1 / bmi3_rate(s);
        n = snprintf(reply, sizeof reply, "{\"data\":[");
        for (int f = 0; f < frames; f++) {
            unsigned char d[18];
            read_registers(s, maps[s].data_reg, 18, d, fifo_start + (f + 1) * period);
            for (int w = 0; w < 9; w++)
                if ((w < 3 && fifo_config & 0x200) || (w >= 3 && w < 6 && fifo_config & 0x400) || (w == 6 && fifo_config & 0x800) || (w == 7 && fifo_config & 0x100))
                    n += snprintf(reply + n, sizeof reply - n, "%s%d", n > 9 ? "," : "", d[2 * w] | d[2 * w + 1] << 8);
        }
        fifo_start += frames * period;
        snprintf(reply + n, sizeof reply - n, "],\"length\":%d,\"availableFifoSens\":%ld,\"wmLvl\":%ld,\"availableFifoLen\":%d,"
                 "\"availFifoAccelFrames\":%d,\"availFifoGyroFrames\":%d,\"availFifoTempFrames\":%d,\"availFifoSensTimeFrames\":%d}",
                 2 * frames * words, fifo_config & 0xF00, fifo_watermark, frames * words, fifo_config & 0x200 ? frames : 0,
                 fifo_config & 0x400 ? frames : 0, fifo_config & 0x800 ? frames : 0, fifo_config & 0x100 ? frames : 0);
        return reply;
    }
    case 22: case 23: case 24: { /* extract accel, gyro or temperature frames from the words of a FIFO read */
        static long words[1024];
        int total = numbers_of(arg, "data", words, 1024), size = 0, at = 0, k = 0;
        long enabled = number_of(arg, "availableFifoSens", 0);
        int acc = enabled & 0x200 ? 3 : 0, gyr = enabled & 0x400 ? 3 : 0, temp = enabled & 0x800 ? 1 : 0, time = enabled & 0x100 ? 1 : 0;
        int offset = function == 22 ? 0 : function == 23 ? acc : acc + gyr, present = function == 22 ? acc : function == 23 ? gyr : temp;
        size = acc + gyr + temp + time;
        n = snprintf(reply, sizeof reply, "{\"%s\":[", function == 24 ? "bmi3FifoTempData" : "bmi3FifoAxesData");
        for (at = 0; present && size && at + size <= total; at += size, k++) {
            long t = time ? words[at + size - 1] : 0;
            if (function == 24)
                n += snprintf(reply + n, sizeof reply - n, "%s{\"tempData\":%ld,\"sensorTime\":%ld}", k ? "," : "", words[at + offset], t);
            else
                n += snprintf(reply + n, sizeof reply - n, "%s{\"x\":%d,\"y\":%d,\"z\":%d,\"sensorTime\":%ld}", k ? "," : "", (short)words[at + offset],
                              (short)words[at + offset + 1], (short)words[at + offset + 2], t);
        }
        snprintf(reply + n, sizeof reply - n, "]}");
        return reply;
    }
    case 5: bmi3_context = atol(arg); return status(0); /* context selection: the default feature parameters */
    case 14: { /* feature enables */
        static const char *const names[] = {"", "", "flatEn", "orientationEn", "stepDetectorEn", "stepCounterEn", "sigMotionEn", "tiltEn", "tapDetectoSTapEn"};
        long was_counting = bmi3.features & 0x20;
        bmi3.motion_axes = (number_of(arg, "anyMotionXEn", 0) | number_of(arg, "noMotionXEn", 0)) | (number_of(arg, "anyMotionYEn", 0) | number_of(arg, "noMotionYEn", 0)) << 1 |
                           (number_of(arg, "anyMotionZEn", 0) | number_of(arg, "noMotionZEn", 0)) << 2;
        bmi3.features = (number_of(arg, "noMotionXEn", 0) | number_of(arg, "noMotionYEn", 0) | number_of(arg, "noMotionZEn", 0)) != 0;
        bmi3.features |= (number_of(arg, "anyMotionXEn", 0) | number_of(arg, "anyMotionYEn", 0) | number_of(arg, "anyMotionZEn", 0)) != 0 ? 2 : 0;
        for (int i = 2; i < 9; i++) bmi3.features |= number_of(arg, names[i], 0) != 0 ? 1 << i : 0;
        if ((bmi3.features & 0x20) && !was_counting) bmi3.steps_from = now();
        return status(0);
    }
    case 18: { /* map interrupts to pins */
        static const char *const outs[] = {"noMotionOut", "anyMotionOut", "flatOut", "orientationOut", "stepDetectorOut", "stepCounterOut", "sigMotionOut", "tiltOut", "tapOut"};
        for (int i = 0; i < 9; i++) bmi3.pins[i] = number_of(arg, outs[i], 0);
        drdy_pin[0] = number_of(arg, "tempDrdyInt", 0);
        drdy_pin[1] = number_of(arg, "gyrDrdyInt", 0);
        drdy_pin[2] = number_of(arg, "accDrdyInt", 0);
        watermark_pin = number_of(arg, "fifoWatermarkInt", 0);
        full_pin = number_of(arg, "fifoFullInt", 0);
        return status(0);
    }
    case 25: fifo_watermark = atol(arg); return status(0);
    case 26: return status((int)fifo_watermark);
    case 27: /* FIFO configuration bits set (1) or cleared (0) */
        fifo_config = count > 1 && atoi(args[1]) ? fifo_config | atol(arg) : fifo_config & ~atol(arg);
        fifo_flush();
        return status(0);
    case 28: return status((int)fifo_config);
    case 29: return status(fifo_frames(s) * fifo_frame_words());
    case 30: { /* self-test of accel (1), gyro (2) or both (3): each axis is driven 2048 LSB up and down and passes when
                * its reading follows by three quarters of that (an axis near the end of its range can't) */
        int tested = atoi(arg), ok[6], all = 1;
        double t = now();
        for (int i = 0; i < 6; i++) {
            double v = bmi3_axis(s, i, t), up = v + 2048 > 32767 ? 32767 : v + 2048, down = v - 2048 < -32768 ? -32768 : v - 2048;
            ok[i] = (tested >> (i / 3) & 1) && up - down >= 3072;
            if (tested >> (i / 3) & 1) all &= ok[i];
        }
        snprintf(reply, sizeof reply, "{\"selfTestRslt\":%d,\"accSensXOk\":%d,\"accSensYOk\":%d,\"accSensZOk\":%d,\"gyrSensXOk\":%d,"
                 "\"gyrSensYOk\":%d,\"gyrSensZOk\":%d,\"gyrDriveOk\":%d}", all && (tested & 3), ok[0], ok[1], ok[2], ok[3], ok[4], ok[5],
                 ok[3] && ok[4] && ok[5]);
        return reply;
    }
    case 34: { /* gyro self-calibration of sensitivity (1), offset (2) or both (3): it watches the board with the
                * accelerometer, so it stops with error 1 while the accelerometer is suspended; the result holds
                * the calibrations done (the simulated gyro has no gain or offset error to correct) */
        int selection = atoi(arg) & 3, accel_on = bmi3_field(memory[s][2 * ACC_CONF] | memory[s][2 * ACC_CONF + 1] << 8, 12, 3) != 0;
        snprintf(reply, sizeof reply, "{\"gyroScRslt\":%d,\"scErrorRslt\":%d}", accel_on ? selection : 0, !accel_on);
        return reply;
    }
    case 51: { /* accel FOC: with one axis chosen (x, y or z: 1) along gravity, sign 1 pointing down, the offsets
                * take the mean of the last 32 samples (at the range set) to 1 g on that axis and 0 on the others; else -8 */
        long axis[3] = {number_of(arg, "x", 0), number_of(arg, "y", 0), number_of(arg, "z", 0)}, sign = number_of(arg, "sign", 0);
        double t = now(), mean[3] = {0};
        if (axis[0] + axis[1] + axis[2] != 1) return status(-8);
        for (int k = 0; k < 32; k++)
            for (int i = 0; i < 3; i++) mean[i] += bmi3_axis(s, i, t - k / bmi3_rate(s)) / 32;
        for (int i = 0; i < 3; i++) bmi3.offset[i] += (axis[i] ? (sign ? -4096 : 4096) : 0) - mean[i] / bmi3_scale(s, i);
        return status(0);
    }
    case 56: { /* RAM patch: code, table and version, each a list of bytes; the chip takes the code and the table in
                * 16-bit words, so either one empty or with an odd count of bytes is refused */
        for (int i = 0; i < 2; i++) {
            int bytes = i < count && *args[i] ? 1 : 0;
            for (const char *p = i < count ? args[i] : ""; *p; p++) bytes += *p == ',';
            if (i < count && strlen(args[i]) && args[i][strlen(args[i]) - 1] == ',') bytes--;
            if (bytes == 0 || bytes % 2) return status(-1);
        }
        return status(0);
    }
    }
    return NULL;
}

static const char *sensor(int s, int function, char **args, int count)
{
    int bmi3 = word_registers(s), bme = s >= BME680 && s <= BME690;
    int get = bmi3 ? 4 : 3, set = bmi3 ? 3 : 4, soft_reset = bmi3 ? 6 : 5;
    if (function == 1 || function == 2) { active = s; return status(0); } /* bus and driver initialisation */
    if (function == get) {
        unsigned char bytes[MEMORY];
        int length = count > 1 ? atoi(args[1]) : 1;
        if (length < 0 || length > MEMORY) length = 0;
        read_registers(s, count > 0 ? atoi(args[0]) : 0, length, bytes, now());
        return register_data(bytes, length);
    }
    if (function == set) {
        long data[MEMORY];
        int n = count > 2 ? numbers_of(args[2], "registerData", data, MEMORY) : 0;
        if (bme && count > 1 && atoi(args[1]) < n) n = atoi(args[1]);   /* a BME68x/69x write covers the length asked for */
        write_registers(s, count > 0 ? atoi(args[0]) : 0, data, n);
        return status(0);
    }
    if (function == soft_reset) { reset(s); return status(0); }
    if (bmi3 && (function == 9 || function == 10)) /* interrupt status registers INT_STATUS_INT1/2 */
        return refresh(s, now()), status(memory[s][function == 9 ? 0x1A : 0x1C] | memory[s][function == 9 ? 0x1B : 0x1D] << 8);
    if (bmi3 && function == 20) return status((int)(long)(now() * 25600));
    if (bmi3) { const char *answer = bmi3_function(s, function, args, count); if (answer) return answer; }
    if (bme) switch (function) {
        case 6: memory[s][0x74] = (memory[s][0x74] & ~3) | (count > 0 ? strtoul(args[0], NULL, 10) & 3 : 0); return status(0); /* mode bits */
        case 7: snprintf(reply, sizeof reply, "{\"value\":%d}", memory[s][0x74] & 3); return reply;
        case 8: return bme_duration(count > 1 ? args[1] : "");
        case 9: return refresh(s, now()), bme_data(s, memory[s] + maps[s].data_reg);
        case 15: { /* the data registers of one streamed sample, from 0x1D on */
            long sample[MEMORY];
            unsigned char bytes[17] = {0};
            int n = count > 0 ? numbers_of(args[0], "pfReadData", sample, MEMORY) : 0;
            for (int i = 0; i < n && i < 17; i++) bytes[i] = (unsigned char)sample[i];
            return bme_data(s, bytes);
        }
        case 10: bme_set_conf(s, count > 0 ? args[count - 1] : "{}"); return status(0);
        case 11: return bme_conf(s);
        case 12: /* the heater registers, and the configuration whole as the answer of 13 */
            free(bme_heater[s]); bme_heater[s] = strdup(count > 1 ? args[1] : "{}");
            bme_set_heater(s, count > 0 ? atoi(args[0]) : 0, bme_heater[s]);
            return status(0);
        case 13: return bme_heater[s] ? bme_heater[s] : "{}";
        case 14: return bme_selftest(s);
        }
    return status(0);
}

static int sensor_of(const char *json)
{
    const char *p = value_of(json, "sensorId");
    for (int s = 0; p && s < SENSORS; s++)
        if (strncmp(p + 1, sensor_names[s], strlen(sensor_names[s])) == 0 && p[1 + strlen(sensor_names[s])] == '"') return s;
    return COINES;
}

static void start(void)
{
    static int started;
    if (!started) { for (int s = 1; s < SENSORS; s++) reset(s); started = 1; }
}

/* ---- libsensorserializerwrapper_64 ---- */
const char *sensorGatewayFunc(const char *configuration)
{
    static __thread char store[1 << 16];
    char *args[16];
    start();
    int s = sensor_of(configuration), function = (int)number_of(configuration, "sensorFuncId", 0);
    if (word_registers(s)) s = shuttle() == 0xA6 ? BMI323 : shuttle() == 0x1F8 ? BMI330 : s; /* the one BMI3 chip on the shuttle, whichever driver asks */
    int count = arguments_of(configuration, store, sizeof store, args, 16);
    return s == COINES ? coines(function, args, count) : sensor(s, function, args, count);
}

/* Reads from the board's own link (the byte pipe of the USB/BLE protocol): this board sends nothing unasked. */
const char *sensorGatewayCoinesReadFunc(const char *configuration)
{
    return register_data(NULL, 0);
}

/* ---- libsensorserializer_64 (BMM350) ---- */
signed char initializeInterface(const char *configuration)
{
    start();
    active = BMM350;
    return shuttle() ? 0 : -1; /* "none": no board answers */
}

/* Whether an enum field of a Bmm350Configuration holds the value name (a field at its default value is left out). */
static int bmm350_is(const char *configuration, const char *key, const char *name)
{
    const char *p = value_of(configuration, key);
    return p && *p == '"' && strncmp(p + 1, name, strlen(name)) == 0 && p[1 + strlen(name)] == '"';
}

/* Applies the settings group that generalSettingsIndex names (all of them when it is left out) to the registers. */
signed char updateSensorConfiguration(const char *configuration)
{
    const char *odr = value_of(configuration, "odr"), *index = value_of(configuration, "generalSettingsIndex");
    start();
    const char *soft_reset = value_of(configuration, "performSoftReset");
    const char *self_test = value_of(configuration, "selfTestEnabled");
    unsigned char *r = memory[BMM350];
    int all = !index;
    bmm350_selftest = self_test && strncmp(self_test, "true", 4) == 0;
    if (soft_reset && strncmp(soft_reset, "true", 4) == 0) { reset(BMM350); return 0; }
    if ((all || bmm350_is(configuration, "generalSettingsIndex", "ODR_AVG")) && odr) { /* "BMM350_DATA_RTE_12_5HZ" -> 12.5 */
        char digits[16] = {0};
        int n = 0;
        static const char *const averaging[] = {"BMM350_AVERAGNG_2", "BMM350_AVERAGNG_4", "BMM350_AVERAGNG_8"};
        for (const char *p = odr + 17; *p && *p != 'H' && n < 15; p++) digits[n++] = *p == '_' ? '.' : *p;
        if (atof(digits) > 0) r[BMM350_AGGR_SET] = (unsigned char)lround(2 + log2(400 / atof(digits)));
        for (int a = 0; a < 3; a++) if (bmm350_is(configuration, "avgSample", averaging[a])) r[BMM350_AGGR_SET] |= (a + 1) << 4;
    }
    if (all || bmm350_is(configuration, "generalSettingsIndex", "AXES"))
        r[BMM350_AXES_EN] = bmm350_is(configuration, "enableXAxis", "BMM350_EN") | bmm350_is(configuration, "enableYAxis", "BMM350_EN") << 1 |
                            bmm350_is(configuration, "enableZAxis", "BMM350_EN") << 2;
    if (all || bmm350_is(configuration, "generalSettingsIndex", "POWER_MODE")) {
        static const char *const modes[] = {"BMM350_NORMAL_MDE", "", "BMM350_FORCED_MDE", "BMM350_FORCED_MDE_FAST"};
        r[BMM350_PMU_CMD] = 0;
        for (int m = 0; m < 4; m++) if (*modes[m] && bmm350_is(configuration, "powerMode", modes[m])) r[BMM350_PMU_CMD] = m + 1;
    }
    return 0;
}

/* Samples per second of the ODR code in the register: code 2 is 400 Hz, each code up halves it (100 Hz outside 2-10). */
static double bmm350_odr(void)
{
    int code = memory[BMM350][BMM350_AGGR_SET] & 15;
    return code >= 2 && code <= 10 ? 400 / pow(2, code - 2) : 100;
}

/* The field in uT of a BMM350 axis at time t, from its data registers. */
static double bmm350_field(int axis, double t)
{
    unsigned char d[3];
    read_registers(BMM350, maps[BMM350].data_reg + 3 * axis, 3, d, t);
    return ((((long)(d[0] | d[1] << 8 | d[2] << 16)) ^ 0x800000) - 0x800000) * 0.0025;
}

const char *fetchSensorData(void)
{
    double t = now(), rate = bmm350_odr();
    int samples = bmm350_streaming ? (int)((t - bmm350_last) * rate) : 1, n;
    start();
    if (samples > 50) { samples = 50; bmm350_last = t - 50 / rate; }
    if (!bmm350_streaming) bmm350_last = t - 1 / rate;
    n = snprintf(reply, sizeof reply, "{\"readDataResponse\":{\"validDataCount\":%d,\"sensorData\":[", samples);
    for (int i = 0; i < samples; i++) {
        unsigned char d[15];
        long raw[5];
        bmm350_last += 1 / rate;
        read_registers(BMM350, maps[BMM350].data_reg, 15, d, bmm350_last);
        for (int k = 0; k < 5; k++) raw[k] = ((long)(d[3 * k] | d[3 * k + 1] << 8 | d[3 * k + 2] << 16) ^ 0x800000) - 0x800000;
        n += snprintf(reply + n, sizeof reply - n,
                      "%s{\"magX\":%.3f,\"magY\":%.3f,\"magZ\":%.3f,\"temperature\":%.2f,\"sensorTime\":%ld,\"sensorTimeMilliSec\":%ld,"
                      "\"rawMagX\":%ld,\"rawMagY\":%ld,\"rawMagZ\":%ld,\"rawTemperature\":%ld}",
                      i ? "," : "", raw[0] * 0.0025, raw[1] * 0.0025, raw[2] * 0.0025, raw[3] / 10000.0, raw[4] & 0xFFFFFF,
                      (long)(bmm350_last * 1000), raw[0], raw[1], raw[2], raw[3]);
    }
    /* After a configuration that asks for the self test: the X and Y coils add 150 uT to the field of an enabled axis;
     * each output is the excited reading less the plain one a sample later, and both must reach 130 uT. */
    n += snprintf(reply + n, sizeof reply - n, "]");
    if (bmm350_selftest && samples > 0) {
        double out[2];
        for (int k = 0; k < 2; k++)
            out[k] = (memory[BMM350][BMM350_AXES_EN] >> k & 1 ? 150 : 0) + bmm350_field(k, bmm350_last) - bmm350_field(k, bmm350_last + 1 / rate);
        n += snprintf(reply + n, sizeof reply - n, ",\"selfTestData\":{\"outX\":%.3f,\"outY\":%.3f,\"isSuccess\":%s}", out[0], out[1],
                      out[0] >= 130 && out[1] >= 130 ? "true" : "false");
    }
    snprintf(reply + n, sizeof reply - n, "}}");
    return reply;
}

const char *performReadRegisters(const char *configuration)
{
    unsigned char bytes[MEMORY];
    long address = number_of(configuration, "registerAddress", 0), length = number_of(configuration, "length", 1);
    start();
    if (length < 0 || length > MEMORY) length = 0;
    read_registers(BMM350, (int)address, (int)length, bytes, now());
    int n = snprintf(reply, sizeof reply, "{\"registerAddress\":%ld,\"length\":%ld,\"data\":[", address, length);
    n = append_bytes(n, bytes, (int)length, 1);
    snprintf(reply + n, sizeof reply - n, "]}");
    return reply;
}

signed char performWriteRegisters(const char *configuration)
{
    long data[MEMORY];
    start();
    write_registers(BMM350, (int)number_of(configuration, "registerAddress", 0), data, numbers_of(configuration, "data", data, MEMORY));
    return 0;
}

void startSensorStreamingData(const char *type) { bmm350_streaming = 1; bmm350_last = now(); }
void stopSensorStreamingData(const char *type) { bmm350_streaming = 0; }

/* ---- libcoines_64 ---- */
void coines_soft_reset(void)
{
    streaming = bmm350_streaming = 0;
    for (int s = 1; s < SENSORS; s++) reset(s);
}

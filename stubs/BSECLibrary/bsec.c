/* Stand-in for the gas-sensor algorithm library that 029 BSECWrapper loads from Firmware/<sensor>/BSECLibrary*.dll:
 * the exports UnmanagedLibrary calls, computing its outputs from the inputs it is given. The air quality index follows
 * how far the gas resistance falls below the cleanest air seen so far (its baseline) and how far the humidity is from
 * 40 %rH; the temperature is corrected by the heat-source offset; a parallel-mode scan gives four class estimates
 * from the resistances of its heater steps. Measurements are asked for in forced mode every 3 s. */
#include <math.h>
#include <stdint.h>
#include <string.h>
#include <time.h>

typedef struct { int64_t timestamp; float signal; uint8_t dimensions, sensor_id; } input_t;
typedef struct { int64_t timestamp; float signal; uint8_t dimensions, sensor_id, accuracy; } output_t;
typedef struct { uint8_t major, minor, major_bugfix, minor_bugfix; } version_t;
typedef struct {
    uint64_t next_call;
    uint32_t process_data;
    uint16_t heater_temperature, heating_duration, temperature_profile[10], duration_profile[10];
    uint8_t profile_length, run_gas, pressure_os, temperature_os, humidity_os, trigger, op_mode;
} settings_t;

enum { IN_PRESSURE = 1, IN_HUMIDITY = 2, IN_TEMPERATURE = 3, IN_GAS = 4, IN_HEAT_SOURCE = 14, IN_PROFILE_PART = 24 };
enum { IAQ = 1, STATIC_IAQ = 2, CO2 = 3, VOC = 4, RAW_T = 6, RAW_P = 7, RAW_H = 8, RAW_GAS = 9, STABILIZATION = 12,
       RUN_IN = 13, COMP_T = 14, COMP_H = 15, GAS_PERCENTAGE = 21, ESTIMATE = 22, REGRESSION = 27 };
enum { OK = 0, CONFIG_EMPTY = -37, INSUFFICIENT_BUFFER = -41, INVALID_LENGTH = -104, ULPPLUS_ERROR = 110, ULPPLUS_LASTRUN_ERROR = 111, OLD_DATE_ERROR = 112 };
#define PERIOD_NS 3000000000LL
#define STATE_MAGIC 0x42534543u

/* What the library learns and keeps in its state: the baseline and the number of gas samples seen. */
static struct { uint32_t magic; float baseline; uint32_t samples; } state;
static int64_t next_call, last_step, last_ulp_plus = -1;
static float profile[10];

static int64_t now_ns(void)
{
    struct timespec t;
    clock_gettime(CLOCK_REALTIME, &t);
    return (int64_t)t.tv_sec * 1000000000LL + t.tv_nsec;
}

int BSECInit(void)
{
    memset(&state, 0, sizeof state);
    state.magic = STATE_MAGIC;
    next_call = 0;
    last_step = 0;
    return OK;
}

int GetBSECVersion(version_t *version)
{
    version->major = 1; version->minor = 0; version->major_bugfix = 0; version->minor_bugfix = 0;
    return OK;
}

/* A configuration blob must be there and fit the work buffer; its content selects nothing in this stand-in. */
int BSECSetConfigruation(const uint8_t *config, uint32_t length, uint8_t *work, uint32_t work_length, int variant)
{
    if (length == 0) return CONFIG_EMPTY;
    return length > work_length ? INSUFFICIENT_BUFFER : OK;
}

int BSECSetState(const uint8_t *blob, uint32_t length, uint8_t *work, uint32_t work_length, int variant)
{
    typeof(state) saved;
    if (length < sizeof saved) return INVALID_LENGTH;
    memcpy(&saved, blob, sizeof saved);
    if (saved.magic != STATE_MAGIC) return INVALID_LENGTH;
    state = saved;
    return OK;
}

int BSECGetState(uint8_t config_id, uint8_t *blob, uint32_t length, uint8_t *work, uint32_t work_length, uint32_t *size)
{
    *size = 0;
    if (length < sizeof state) return INSUFFICIENT_BUFFER;
    memcpy(blob, &state, sizeof state);
    *size = sizeof state;
    return OK;
}

static void put(output_t *out, uint8_t *n, int64_t t, int id, float value, int accuracy)
{
    out[*n].timestamp = t; out[*n].signal = value; out[*n].dimensions = 1; out[*n].sensor_id = (uint8_t)id;
    out[*n].accuracy = (uint8_t)accuracy;
    (*n)++;
}

int DoStep(const input_t *in, uint8_t count, output_t *out, uint8_t *out_count)
{
    float value[32] = {0};
    int seen[32] = {0}, room = *out_count;
    int64_t t = 0;
    uint8_t n = 0;
    for (int i = 0; i < count; i++)
        if (in[i].sensor_id < 32) { value[in[i].sensor_id] = in[i].signal; seen[in[i].sensor_id] = 1; t = in[i].timestamp; }
    if (count == 0 || room < 23) { *out_count = 0; return count == 0 ? OK : INVALID_LENGTH; }
    last_step = now_ns();
    float temperature = value[IN_TEMPERATURE] - value[IN_HEAT_SOURCE], humidity = value[IN_HUMIDITY];
    if (seen[IN_TEMPERATURE]) { put(out, &n, t, RAW_T, value[IN_TEMPERATURE], 3); put(out, &n, t, COMP_T, temperature, 3); }
    if (seen[IN_PRESSURE]) put(out, &n, t, RAW_P, value[IN_PRESSURE], 3);
    if (seen[IN_HUMIDITY]) {
        /* the same water vapour at the corrected temperature: scale by the ratio of saturation pressures */
        float corrected = humidity;
        if (seen[IN_TEMPERATURE]) corrected *= expf(17.62f * value[IN_TEMPERATURE] / (243.12f + value[IN_TEMPERATURE])
                                                    - 17.62f * temperature / (243.12f + temperature));
        put(out, &n, t, RAW_H, humidity, 3);
        put(out, &n, t, COMP_H, corrected > 100 ? 100 : corrected, 3);
    }
    if (seen[IN_GAS] && value[IN_GAS] > 0) {
        float gas = value[IN_GAS];
        state.samples++;
        if (gas > state.baseline) state.baseline = gas;
        int accuracy = state.samples < 10 ? 0 : state.samples < 30 ? 1 : state.samples < 100 ? 2 : 3;
        put(out, &n, t, RAW_GAS, gas, 3);
        put(out, &n, t, GAS_PERCENTAGE, 100.0f * gas / state.baseline, accuracy);
        put(out, &n, t, STABILIZATION, state.samples >= 10, 0);
        put(out, &n, t, RUN_IN, state.samples >= 30, 0);
        if (seen[IN_PROFILE_PART]) {
            int step = (int)value[IN_PROFILE_PART];
            if (step >= 0 && step < 10) profile[step] = gas;
            if (step == 9) {             /* a full scan: the share of each of the first four steps' log resistances */
                float sum = 0, e[4];
                for (int k = 0; k < 4; k++) sum += e[k] = expf(-logf(profile[k] > 1 ? profile[k] : 1) / 4);
                for (int k = 0; k < 4; k++) {
                    put(out, &n, t, ESTIMATE + k, e[k] / sum, accuracy);
                    put(out, &n, t, REGRESSION + k, log10f(profile[k] > 1 ? profile[k] : 1), accuracy);
                }
            }
        } else {
            float gas_score = 1 - gas / state.baseline, humidity_score = fabsf(humidity - 40) / 60;
            if (humidity_score > 1) humidity_score = 1;
            float iaq = 25 + 475 * (0.75f * gas_score + 0.25f * humidity_score);
            put(out, &n, t, IAQ, iaq, accuracy);
            put(out, &n, t, STATIC_IAQ, iaq, accuracy);
            put(out, &n, t, CO2, 500 + 9.5f * (iaq - 25), accuracy);
            put(out, &n, t, VOC, 0.5f + 0.05f * (iaq - 25), accuracy);
        }
    }
    *out_count = n;
    return OK;
}

/* Forced mode every 3 s: temperature, pressure, humidity and gas, heater at 320 degrees C for 150 ms. */
int GetSensorControlBME688(int64_t timestamp, settings_t *settings)
{
    memset(settings, 0, sizeof *settings);
    if (timestamp >= next_call) {
        settings->trigger = 1;
        settings->op_mode = 1;
        settings->process_data = 0x1 | 0x2 | 0x4 | 0x8 | 0x2000;
        settings->heater_temperature = 320;
        settings->heating_duration = 150;
        settings->run_gas = 1;
        settings->pressure_os = settings->temperature_os = settings->humidity_os = 1;
        next_call = (next_call == 0 ? timestamp : next_call) + PERIOD_NS;
        if (next_call <= timestamp) next_call = timestamp + PERIOD_NS;
    }
    settings->next_call = (uint64_t)next_call;
    return OK;
}

/* One extra measurement now: only while data is flowing, not right before the next planned one, at most once a minute. */
int UpdateULPPlusSubscription(void)
{
    int64_t t = now_ns();
    if (last_step == 0 || t - last_step > 2 * PERIOD_NS) return OLD_DATE_ERROR;
    if (next_call - t < PERIOD_NS / 3) return ULPPLUS_ERROR;
    if (last_ulp_plus >= 0 && t - last_ulp_plus < 60000000000LL) return ULPPLUS_LASTRUN_ERROR;
    last_ulp_plus = t;
    next_call = t;
    return OK;
}

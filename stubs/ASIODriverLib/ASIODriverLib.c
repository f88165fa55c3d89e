/*
 * Stand-in for ASIODriverLib.dll, the native driver library of the
 * Keyconnect ASIO card, which can't be had here. Not the maker's code: it
 * simulates two ASIO drivers and a loopback device so that FenleRex runs
 * without the card, and works out every answer from what FenleRex hands it.
 * On a real card the maker's ASIODriverLib.dll takes its place.
 */
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define MAX_PORTS 8
#define NAME_SIZE 256
#define MAX_RATES 8

typedef struct
{
    const char *name;
    int inputs;
    int outputs;
    double rates[MAX_RATES];
    double default_rate;
    int64_t buffer_min;
    int64_t buffer_max;
    int64_t buffer_preferred;
} driver_t;

static const driver_t drivers[] =
{
    { "ASIO Stand-in 2x2", 2, 2, { 44100, 48000, 96000 }, 48000, 64, 2048, 256 },
    { "ASIO Stand-in 8x8", 8, 8, { 44100, 48000, 88200, 96000, 192000 }, 44100, 32, 4096, 512 },
};
#define DRIVER_COUNT ((int)(sizeof drivers / sizeof drivers[0]))

typedef struct
{
    unsigned char *buffer;
    int len;
    int pos;
} port_t;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static const driver_t *current;
static int initialized, prepared, playing, capturing, clock_running;
static double sample_rate;
static int64_t input_latency, output_latency;
static port_t play_ports[MAX_PORTS], capture_ports[MAX_PORTS];

int getAsioDriverCount(void)
{
    return DRIVER_COUNT;
}

int64_t getAsioDriverName(int index, char *name)
{
    if (index < 0 || index >= DRIVER_COUNT)
        return -1;
    strncpy(name, drivers[index].name, NAME_SIZE - 1);
    name[NAME_SIZE - 1] = '\0';
    return 0;
}

int loadAsioDriver(const char *name)
{
    pthread_mutex_lock(&lock);
    current = NULL;
    initialized = prepared = playing = capturing = 0;
    memset(play_ports, 0, sizeof play_ports);
    memset(capture_ports, 0, sizeof capture_ports);
    for (int i = 0; i < DRIVER_COUNT; i++)
        if (strcmp(drivers[i].name, name) == 0)
            current = &drivers[i];
    pthread_mutex_unlock(&lock);
    return current != NULL;
}

int Initialize(void)
{
    if (current == NULL)
        return 1;
    initialized = 1;
    sample_rate = current->default_rate;
    return 0;
}

int64_t GetInputChannelCount(void) { return current ? current->inputs : 0; }
int64_t GetOutputChannelCount(void) { return current ? current->outputs : 0; }
int64_t GetBufferSizeMin(void) { return current ? current->buffer_min : 0; }
int64_t GetBufferSizeMax(void) { return current ? current->buffer_max : 0; }
int64_t GetBufferSizePreferred(void) { return current ? current->buffer_preferred : 0; }
int64_t GetInputLatency(void) { return input_latency; }
int64_t GetOutputLatency(void) { return output_latency; }
double GetCurrentSampleRate(void) { return sample_rate; }

int SetSampleRate(double rate)
{
    if (!initialized)
        return 1;
    for (int i = 0; i < MAX_RATES && current->rates[i] != 0; i++)
        if (current->rates[i] == rate)
        {
            sample_rate = rate;
            return 0;
        }
    return 1;
}

int Prepare(void)
{
    if (!initialized)
        return 1;
    prepared = 1;
    input_latency = current->buffer_preferred;
    output_latency = 2 * current->buffer_preferred;
    return 0;
}

static int set_buffer(port_t *ports, int count, unsigned char *buffer, int len, int port)
{
    if (!prepared || port < 0 || port >= count)
        return 1;
    pthread_mutex_lock(&lock);
    ports[port].buffer = buffer;
    ports[port].len = len;
    ports[port].pos = 0;
    pthread_mutex_unlock(&lock);
    return 0;
}

int SetPlayBuffer(unsigned char *buffer, int len, int port)
{
    return set_buffer(play_ports, current ? current->outputs : 0, buffer, len, port);
}

int SetCaptureBuffer(unsigned char *buffer, int len, int port)
{
    return set_buffer(capture_ports, current ? current->inputs : 0, buffer, len, port);
}

/* One period of the device: every capturing input hears the block that the
   output of the same index plays now, then every playing output moves on. */
static void run_period(int block)
{
    int still_playing = 0, still_capturing = 0;
    for (int i = 0; i < MAX_PORTS; i++)
    {
        port_t *in = &capture_ports[i], *out = &play_ports[i];
        int sounding = playing && out->pos < out->len ? out->len - out->pos : 0;
        if (sounding > block)
            sounding = block;
        if (capturing && in->pos < in->len)
        {
            int n = in->len - in->pos < block ? in->len - in->pos : block;
            int heard = sounding < n ? sounding : n;
            if (heard > 0)
                memcpy(in->buffer + in->pos, out->buffer + out->pos, heard);
            memset(in->buffer + in->pos + heard, 0, n - heard);
            in->pos += n;
            still_capturing |= in->pos < in->len;
        }
        if (sounding > 0)
        {
            out->pos += sounding;
            still_playing |= out->pos < out->len;
        }
    }
    playing = still_playing;
    capturing = still_capturing;
}

static void *device_clock(void *unused)
{
    struct timespec next;
    clock_gettime(CLOCK_MONOTONIC, &next);
    for (;;)
    {
        pthread_mutex_lock(&lock);
        if (!playing && !capturing)
        {
            clock_running = 0;
            pthread_mutex_unlock(&lock);
            return unused;
        }
        long period_ns = (long)(current->buffer_preferred * 1e9 / sample_rate);
        run_period((int)current->buffer_preferred * 4);
        pthread_mutex_unlock(&lock);
        next.tv_nsec += period_ns;
        next.tv_sec += next.tv_nsec / 1000000000;
        next.tv_nsec %= 1000000000;
        clock_nanosleep(CLOCK_MONOTONIC, TIMER_ABSTIME, &next, NULL);
    }
}

static void start(int *running_flag, port_t *ports)
{
    pthread_mutex_lock(&lock);
    for (int i = 0; i < MAX_PORTS; i++)
        ports[i].pos = 0;
    *running_flag = prepared;
    if (prepared && !clock_running)
    {
        pthread_t thread;
        clock_running = 1;
        pthread_create(&thread, NULL, device_clock, NULL);
        pthread_detach(thread);
    }
    pthread_mutex_unlock(&lock);
}

static void stop(int *running_flag)
{
    pthread_mutex_lock(&lock);
    *running_flag = 0;
    pthread_mutex_unlock(&lock);
}

void StartPlayback(void) { start(&playing, play_ports); }
void StopPlayback(void) { stop(&playing); }
void StartCapture(void) { start(&capturing, capture_ports); }
void StopCapture(void) { stop(&capturing); }

unsigned char IsCaptureRunning(void)
{
    pthread_mutex_lock(&lock);
    unsigned char running = capturing != 0;
    pthread_mutex_unlock(&lock);
    return running;
}

int IsRscardInsert(void)
{
    const char *card = getenv("ASIODRIVERLIB_KEYCONNECT");
    return card != NULL && strcmp(card, "1") == 0;
}

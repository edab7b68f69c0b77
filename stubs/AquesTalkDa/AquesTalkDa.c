/*
 * Stand-in for the AquesTalkDa speech engine, built once and copied as AquesTalkDa.dll into each
 * voice folder (AquesTalkDa/f1 ...). It has the six functions WeatherHacks calls. Instead of
 * sound it prints the voice folder and the text on standard output and takes a time that grows
 * with the text. When asynchronous speech ends it posts the given message to the window the way
 * Mono's Windows Forms receives a PostMessage on X11.
 */
#define _GNU_SOURCE
#include <X11/Xlib.h>
#include <dlfcn.h>
#include <libgen.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define MS_PER_CHAR 10

typedef struct {
    pthread_t thread;
    int started;
    volatile int playing;
    volatile int cancel;
    int ms;
    unsigned long hwnd;
    unsigned int msg;
    unsigned int user;
} Speech;

/* The folder this copy of the engine was loaded from names the voice. */
static void say(const char *koe)
{
    Dl_info info;
    char path[4096] = "";
    if (dladdr((void *)say, &info) && info.dli_fname)
        strncpy(path, info.dli_fname, sizeof path - 1);
    printf("AquesTalkDa[%s]: %s\n", dirname(path), koe);
    fflush(stdout);
}

/* Speaking time: MS_PER_CHAR for each character at speed 100, longer when slower. */
static int duration(const char *koe, int speed)
{
    int chars = 0;
    for (const unsigned char *p = (const unsigned char *)koe; *p; p++) {
        if ((*p & 0xC0) != 0x80)
            chars++;
    }
    return chars * MS_PER_CHAR * 100 / (speed > 0 ? speed : 100);
}

static void wait_ms(int ms, volatile int *cancel)
{
    struct timespec step = {0, 10 * 1000 * 1000};
    for (int t = 0; t < ms && !(cancel && *cancel); t += 10)
        nanosleep(&step, NULL);
}

static void post(Speech *s)
{
    Display *d = XOpenDisplay(NULL);
    if (!d)
        return;
    XEvent ev;
    memset(&ev, 0, sizeof ev);
    ev.xclient.type = ClientMessage;
    ev.xclient.window = s->hwnd;
    ev.xclient.message_type = XInternAtom(d, "_SWF_PostMessageAtom", False);
    ev.xclient.format = 32;
    ev.xclient.data.l[0] = s->hwnd;
    ev.xclient.data.l[1] = s->msg;
    ev.xclient.data.l[2] = 0;
    ev.xclient.data.l[3] = s->user;
    XSendEvent(d, s->hwnd, False, NoEventMask, &ev);
    XFlush(d);
    XCloseDisplay(d);
}

static void *speak(void *arg)
{
    Speech *s = arg;
    wait_ms(s->ms, &s->cancel);
    if (!s->cancel) {
        s->playing = 0;
        if (s->hwnd)
            post(s);
    }
    return NULL;
}

void *AquesTalkDa_Create(void)
{
    return calloc(1, sizeof(Speech));
}

void AquesTalkDa_Stop(void *hMe)
{
    Speech *s = hMe;
    if (!s)
        return;
    s->cancel = 1;
    if (s->started)
        pthread_join(s->thread, NULL);
    s->started = 0;
    s->playing = 0;
}

int AquesTalkDa_Play(void *hMe, const char *koe, int speed, void *hwnd, unsigned int msg, unsigned int dwUser)
{
    Speech *s = hMe;
    if (!s || !koe)
        return 1;
    AquesTalkDa_Stop(s);
    say(koe);
    s->ms = duration(koe, speed);
    s->hwnd = (unsigned long)hwnd;
    s->msg = msg;
    s->user = dwUser;
    s->cancel = 0;
    s->playing = 1;
    if (pthread_create(&s->thread, NULL, speak, s) != 0) {
        s->playing = 0;
        return 1;
    }
    s->started = 1;
    return 0;
}

int AquesTalkDa_PlaySync(const char *koe, int speed)
{
    if (!koe)
        return 1;
    say(koe);
    wait_ms(duration(koe, speed), NULL);
    return 0;
}

int AquesTalkDa_IsPlay(void *hMe)
{
    Speech *s = hMe;
    return s && s->playing;
}

void AquesTalkDa_Release(void *hMe)
{
    AquesTalkDa_Stop(hMe);
    free(hMe);
}

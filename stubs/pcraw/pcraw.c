/*
 * pcraw.c - stand-in for pcraw.dll, the helper library pcmp uses to read a
 * PeerCast stream.  Built as an ELF shared object named "pcraw.dll" so Mono
 * finds it beside pcmp.exe.  A handle owns a thread that fetches the URL over
 * plain HTTP/1.0 every 3 seconds; the response body is the data.  When the
 * body changes, the buffer is replaced and the update time set to time(NULL).
 */
#define _GNU_SOURCE
#include <errno.h>
#include <netdb.h>
#include <poll.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/socket.h>
#include <sys/types.h>
#include <time.h>
#include <unistd.h>
#include <fcntl.h>

#define EXPORT __attribute__((visibility("default")))

#define POLL_SECONDS    3
#define IO_TIMEOUT_MS   10000           /* per connect / per read */
#define SLICE_MS        100             /* stop flag is checked this often */
#define MAX_BODY        (64u << 20)

typedef struct pcraw {
    char *host, *port, *path;           /* path includes the query */
    pthread_t thread;

    pthread_mutex_t ctl;                /* guards stop, used with cond */
    pthread_cond_t cond;
    int stop;

    pthread_mutex_t data_lock;          /* recursive; guards fields below */
    unsigned char *data;
    size_t len;
    int last_error;
    uint32_t update_time;
} pcraw;

static int stopping(pcraw *p)
{
    pthread_mutex_lock(&p->ctl);
    int s = p->stop;
    pthread_mutex_unlock(&p->ctl);
    return s;
}

/* Wait until fd is ready for ev, checking the stop flag every SLICE_MS.
 * Returns 1 ready, 0 timeout/stop, -1 error. */
static int wait_fd(pcraw *p, int fd, short ev)
{
    int waited = 0;
    while (waited < IO_TIMEOUT_MS) {
        if (stopping(p))
            return 0;
        struct pollfd pfd = { .fd = fd, .events = ev };
        int r = poll(&pfd, 1, SLICE_MS);
        if (r > 0)
            return 1;
        if (r < 0 && errno != EINTR)
            return -1;
        waited += SLICE_MS;
    }
    return 0;
}

static int connect_to(pcraw *p)
{
    struct addrinfo hints, *res = NULL, *ai;
    memset(&hints, 0, sizeof hints);
    hints.ai_family = AF_UNSPEC;
    hints.ai_socktype = SOCK_STREAM;
    if (getaddrinfo(p->host, p->port, &hints, &res) != 0)
        return -1;
    int fd = -1;
    for (ai = res; ai && !stopping(p); ai = ai->ai_next) {
        fd = socket(ai->ai_family, ai->ai_socktype | SOCK_CLOEXEC, ai->ai_protocol);
        if (fd < 0)
            continue;
        fcntl(fd, F_SETFL, fcntl(fd, F_GETFL) | O_NONBLOCK);
        int r = connect(fd, ai->ai_addr, ai->ai_addrlen);
        if (r == 0)
            break;
        if (errno == EINPROGRESS && wait_fd(p, fd, POLLOUT) == 1) {
            int err = 0;
            socklen_t el = sizeof err;
            if (getsockopt(fd, SOL_SOCKET, SO_ERROR, &err, &el) == 0 && err == 0)
                break;
        }
        close(fd);
        fd = -1;
    }
    freeaddrinfo(res);
    return fd;
}

static int send_all(pcraw *p, int fd, const char *buf, size_t n)
{
    while (n > 0) {
        ssize_t w = send(fd, buf, n, MSG_NOSIGNAL);
        if (w < 0) {
            if (errno == EAGAIN || errno == EINTR) {
                if (wait_fd(p, fd, POLLOUT) != 1)
                    return -1;
                continue;
            }
            return -1;
        }
        buf += w;
        n -= (size_t)w;
    }
    return 0;
}

/* One GET.  Returns 0 and a malloc'd body on HTTP 200, -1 otherwise. */
static int fetch(pcraw *p, unsigned char **body, size_t *body_len)
{
    int fd = connect_to(p);
    if (fd < 0)
        return -1;

    char req[4096];
    int n = snprintf(req, sizeof req,
                     "GET %s HTTP/1.0\r\nHost: %s:%s\r\n"
                     "User-Agent: pcraw-stub/1.0\r\nConnection: close\r\n\r\n",
                     p->path, p->host, p->port);
    if (n < 0 || (size_t)n >= sizeof req || send_all(p, fd, req, (size_t)n) < 0) {
        close(fd);
        return -1;
    }

    size_t cap = 65536, len = 0;
    unsigned char *buf = malloc(cap);
    int ok = buf != NULL;
    while (ok) {
        if (len == cap) {
            if (cap >= MAX_BODY) { ok = 0; break; }
            unsigned char *nb = realloc(buf, cap * 2);
            if (!nb) { ok = 0; break; }
            buf = nb;
            cap *= 2;
        }
        ssize_t r = recv(fd, buf + len, cap - len, 0);
        if (r > 0) { len += (size_t)r; continue; }
        if (r == 0) break;
        if (errno == EAGAIN || errno == EINTR) {
            if (wait_fd(p, fd, POLLIN) != 1) ok = 0;
            continue;
        }
        ok = 0;
    }
    close(fd);
    if (!ok) { free(buf); return -1; }

    /* Status line: "HTTP/1.x 200 ..." */
    if (len < 12 || memcmp(buf, "HTTP/", 5) != 0) { free(buf); return -1; }
    const unsigned char *sp = memchr(buf, ' ', len);
    if (!sp || (size_t)(sp - buf) + 4 > len || memcmp(sp + 1, "200", 3) != 0) {
        free(buf);
        return -1;
    }
    /* End of header */
    size_t hdr_end = 0;
    for (size_t i = 0; i + 1 < len; i++) {
        if (buf[i] == '\n' && buf[i + 1] == '\n') { hdr_end = i + 2; break; }
        if (i + 3 < len && !memcmp(buf + i, "\r\n\r\n", 4)) { hdr_end = i + 4; break; }
    }
    if (!hdr_end) { free(buf); return -1; }

    /* Honour Content-Length if present and shorter than what we got. */
    size_t blen = len - hdr_end;
    for (size_t i = 0; i < hdr_end; i++) {
        if ((i == 0 || buf[i - 1] == '\n') && hdr_end - i > 15 &&
            !strncasecmp((const char *)buf + i, "Content-Length:", 15)) {
            unsigned long cl = strtoul((const char *)buf + i + 15, NULL, 10);
            if (cl < blen) blen = cl;
            break;
        }
    }
    unsigned char *out = malloc(blen ? blen : 1);
    if (!out) { free(buf); return -1; }
    memcpy(out, buf + hdr_end, blen);
    free(buf);
    *body = out;
    *body_len = blen;
    return 0;
}

static void *worker(void *arg)
{
    pcraw *p = arg;
    for (;;) {
        unsigned char *body = NULL;
        size_t blen = 0;
        int r = fetch(p, &body, &blen);
        if (stopping(p)) { free(body); break; }

        pthread_mutex_lock(&p->data_lock);
        if (r == 0) {
            p->last_error = 0;
            if (p->update_time == 0 || blen != p->len ||
                (blen && memcmp(body, p->data, blen) != 0)) {
                free(p->data);
                p->data = body;
                p->len = blen;
                body = NULL;
                p->update_time = (uint32_t)time(NULL);
            }
        } else {
            p->last_error = -1;
        }
        pthread_mutex_unlock(&p->data_lock);
        free(body);

        /* Sleep POLL_SECONDS unless told to stop. */
        struct timespec until;
        clock_gettime(CLOCK_MONOTONIC, &until);
        until.tv_sec += POLL_SECONDS;
        pthread_mutex_lock(&p->ctl);
        while (!p->stop &&
               pthread_cond_timedwait(&p->cond, &p->ctl, &until) != ETIMEDOUT)
            ;
        int s = p->stop;
        pthread_mutex_unlock(&p->ctl);
        if (s) break;
    }
    return NULL;
}

/* Split "http://host[:port][/path[?query]]" into parts. */
static int parse_url(pcraw *p, const char *url)
{
    if (!strncasecmp(url, "http://", 7))
        url += 7;
    const char *slash = strpbrk(url, "/?");
    size_t hp_len = slash ? (size_t)(slash - url) : strlen(url);
    char *hp = strndup(url, hp_len);
    if (!hp) return -1;

    char *host = hp, *port = NULL;
    if (hp[0] == '[') {                         /* [ipv6]:port */
        char *rb = strchr(hp, ']');
        if (rb) {
            *rb = 0;
            host = hp + 1;
            if (rb[1] == ':') port = rb + 2;
        }
    } else {
        char *colon = strrchr(hp, ':');
        if (colon) { *colon = 0; port = colon + 1; }
    }
    p->host = strdup(host);
    p->port = strdup(port && *port ? port : "80");
    free(hp);

    if (!slash)
        p->path = strdup("/");
    else if (*slash == '?')
        asprintf(&p->path, "/%s", slash);
    else
        p->path = strdup(slash);
    return (p->host && p->port && p->path && *p->host) ? 0 : -1;
}

static void destroy(pcraw *p)
{
    free(p->host);
    free(p->port);
    free(p->path);
    free(p->data);
    pthread_mutex_destroy(&p->ctl);
    pthread_mutex_destroy(&p->data_lock);
    pthread_cond_destroy(&p->cond);
    free(p);
}

EXPORT void *PCRawCreate(const char *url)
{
    if (!url)
        return NULL;
    pcraw *p = calloc(1, sizeof *p);
    if (!p)
        return NULL;

    pthread_mutexattr_t ma;
    pthread_mutexattr_init(&ma);
    pthread_mutexattr_settype(&ma, PTHREAD_MUTEX_RECURSIVE);
    pthread_mutex_init(&p->data_lock, &ma);
    pthread_mutexattr_destroy(&ma);
    pthread_mutex_init(&p->ctl, NULL);
    pthread_condattr_t ca;
    pthread_condattr_init(&ca);
    pthread_condattr_setclock(&ca, CLOCK_MONOTONIC);
    pthread_cond_init(&p->cond, &ca);
    pthread_condattr_destroy(&ca);

    if (parse_url(p, url) != 0 ||
        pthread_create(&p->thread, NULL, worker, p) != 0) {
        destroy(p);
        return NULL;
    }
    return p;
}

EXPORT void PCRawClose(void *handle)
{
    pcraw *p = handle;
    if (!p)
        return;
    pthread_mutex_lock(&p->ctl);
    p->stop = 1;
    pthread_cond_broadcast(&p->cond);
    pthread_mutex_unlock(&p->ctl);
    pthread_join(p->thread, NULL);
    destroy(p);
}

EXPORT int PCRawGetLength(void *handle)
{
    pcraw *p = handle;
    if (!p)
        return 0;
    pthread_mutex_lock(&p->data_lock);
    int n = (int)p->len;
    pthread_mutex_unlock(&p->data_lock);
    return n;
}

EXPORT int PCRawGetData(void *handle, unsigned char *buf, int len)
{
    pcraw *p = handle;
    if (!p || !buf || len <= 0)
        return 0;
    pthread_mutex_lock(&p->data_lock);
    size_t n = (size_t)len < p->len ? (size_t)len : p->len;
    if (n)
        memcpy(buf, p->data, n);
    pthread_mutex_unlock(&p->data_lock);
    return (int)n;
}

EXPORT int PCRawGetLastError(void *handle)
{
    pcraw *p = handle;
    if (!p)
        return -1;
    pthread_mutex_lock(&p->data_lock);
    int e = p->last_error;
    pthread_mutex_unlock(&p->data_lock);
    return e;
}

EXPORT uint32_t PCRawGetUpdateTime(void *handle)
{
    pcraw *p = handle;
    if (!p)
        return 0;
    pthread_mutex_lock(&p->data_lock);
    uint32_t t = p->update_time;
    pthread_mutex_unlock(&p->data_lock);
    return t;
}

/* The data mutex is recursive, so the getters above may be called between
 * PCRawDataLock and PCRawDataUnlock on the same thread. */
EXPORT void PCRawDataLock(void *handle)
{
    pcraw *p = handle;
    if (p)
        pthread_mutex_lock(&p->data_lock);
}

EXPORT void PCRawDataUnlock(void *handle)
{
    pcraw *p = handle;
    if (p)
        pthread_mutex_unlock(&p->data_lock);
}

/*
 * peercast.c - stand-in for the local PeerCast relay that pcmp starts.
 *
 *   peercast [-multi]   serve HTTP on 127.0.0.1:$PEERCAST_PORT (default 7144),
 *                       writing our pid into peercast.pid beside the binary;
 *                       SIGTERM/SIGINT removes the pid file and exits.
 *   peercast -kill      SIGTERM the pid in peercast.pid and exit 0.
 *
 * Pages served (GET):
 *   /html/ja/{index,relays,broadcast,connections,viewlog,settings}.html
 *   /pls/<ID>     playlist whose first line is http://<host>/stream/<ID>
 *   /stream/<ID>  the file stream/<ID> beside the binary, else 404
 */
#define _GNU_SOURCE
#include <errno.h>
#include <limits.h>
#include <netinet/in.h>
#include <arpa/inet.h>
#include <fcntl.h>
#include <poll.h>
#include <pthread.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/socket.h>
#include <sys/stat.h>
#include <sys/time.h>
#include <unistd.h>

static char exe_dir[PATH_MAX];
static char pid_path[PATH_MAX + 16];
static int port = 7144;
static volatile sig_atomic_t quit;

static void find_exe_dir(void)
{
    ssize_t n = readlink("/proc/self/exe", exe_dir, sizeof exe_dir - 1);
    if (n <= 0) {
        strcpy(exe_dir, ".");
    } else {
        exe_dir[n] = 0;
        char *s = strrchr(exe_dir, '/');
        if (s == exe_dir) s[1] = 0;
        else if (s) *s = 0;
    }
    snprintf(pid_path, sizeof pid_path, "%s/peercast.pid", exe_dir);
}

static int do_kill(void)
{
    FILE *f = fopen(pid_path, "r");
    if (!f)
        return 0;
    long pid = 0;
    int ok = fscanf(f, "%ld", &pid) == 1;
    fclose(f);
    if (!ok || pid <= 0 || pid == (long)getpid()) {
        unlink(pid_path);
        return 0;
    }
    if (kill((pid_t)pid, SIGTERM) != 0) {
        if (errno == ESRCH)
            unlink(pid_path);           /* stale */
        return 0;
    }
    /* Give the server up to ~3 s to remove its pid file and go away. */
    for (int i = 0; i < 60; i++) {
        if (access(pid_path, F_OK) != 0)
            break;
        if (kill((pid_t)pid, 0) != 0 && errno == ESRCH) {
            unlink(pid_path);
            break;
        }
        usleep(50000);
    }
    return 0;
}

static void on_signal(int sig)
{
    (void)sig;
    quit = 1;
}

static void send_all(int fd, const char *buf, size_t n)
{
    while (n > 0) {
        ssize_t w = send(fd, buf, n, MSG_NOSIGNAL);
        if (w < 0) {
            if (errno == EINTR) continue;
            return;
        }
        buf += w;
        n -= (size_t)w;
    }
}

static void respond(int fd, int code, const char *type,
                    const char *body, size_t len)
{
    const char *reason = code == 200 ? "OK" : "Not Found";
    char hdr[512];
    int n = snprintf(hdr, sizeof hdr,
                     "HTTP/1.0 %d %s\r\nServer: PeerCast-stub/1.0\r\n"
                     "Content-Type: %s\r\nContent-Length: %zu\r\n"
                     "Connection: close\r\n\r\n", code, reason, type, len);
    send_all(fd, hdr, (size_t)n);
    if (body && len)
        send_all(fd, body, len);
}

static void not_found(int fd)
{
    static const char msg[] = "404 Not Found\r\n";
    respond(fd, 404, "text/plain", msg, sizeof msg - 1);
}

static int valid_id(const char *id)
{
    return *id && !strchr(id, '/') && !strstr(id, "..");
}

static void handle(int fd)
{
    char req[8192];
    size_t len = 0;
    while (len < sizeof req - 1) {
        ssize_t r = recv(fd, req + len, sizeof req - 1 - len, 0);
        if (r <= 0) break;
        len += (size_t)r;
        req[len] = 0;
        if (strstr(req, "\r\n\r\n") || strstr(req, "\n\n")) break;
    }
    req[len] = 0;
    if (len == 0)
        return;

    char method[16], target[4096];
    if (sscanf(req, "%15s %4095s", method, target) != 2)
        return;
    char *q = strchr(target, '?');
    if (q) *q = 0;

    /* Host header, for the playlist. */
    char host[256];
    snprintf(host, sizeof host, "127.0.0.1:%d", port);
    for (char *l = strchr(req, '\n'); l; l = strchr(l, '\n')) {
        l++;
        if (!strncasecmp(l, "Host:", 5)) {
            l += 5;
            while (*l == ' ' || *l == '\t') l++;
            size_t n = strcspn(l, "\r\n");
            if (n > 0 && n < sizeof host) {
                memcpy(host, l, n);
                host[n] = 0;
            }
            break;
        }
    }

    static const char *pages[] = { "index", "relays", "broadcast",
                                   "connections", "viewlog", "settings" };
    if (!strncmp(target, "/html/ja/", 9)) {
        for (size_t i = 0; i < sizeof pages / sizeof *pages; i++) {
            char name[64];
            snprintf(name, sizeof name, "%s.html", pages[i]);
            if (!strcmp(target + 9, name)) {
                char body[512];
                int n = snprintf(body, sizeof body,
                    "<html><head><title>PeerCast %s</title></head>"
                    "<body><h1>PeerCast %s</h1></body></html>\r\n",
                    pages[i], pages[i]);
                respond(fd, 200, "text/html", body, (size_t)n);
                return;
            }
        }
    } else if (!strncmp(target, "/pls/", 5) && valid_id(target + 5)) {
        char body[4096 + 512];
        int n = snprintf(body, sizeof body, "http://%s/stream/%s\r\n",
                         host, target + 5);
        respond(fd, 200, "audio/x-mpegurl", body, (size_t)n);
        return;
    } else if (!strncmp(target, "/stream/", 8) && valid_id(target + 8)) {
        char path[PATH_MAX + 4200];
        snprintf(path, sizeof path, "%s/stream/%s", exe_dir, target + 8);
        FILE *f = fopen(path, "rb");
        struct stat st;
        if (f && fstat(fileno(f), &st) == 0 && S_ISREG(st.st_mode)) {
            char *body = malloc(st.st_size ? (size_t)st.st_size : 1);
            size_t n = body ? fread(body, 1, (size_t)st.st_size, f) : 0;
            fclose(f);
            if (body) {
                respond(fd, 200, "application/octet-stream", body, n);
                free(body);
                return;
            }
        } else if (f) {
            fclose(f);
        }
    }
    not_found(fd);
}

static void *conn_thread(void *arg)
{
    int fd = (int)(long)arg;
    handle(fd);
    shutdown(fd, SHUT_WR);
    close(fd);
    return NULL;
}

int main(int argc, char **argv)
{
    find_exe_dir();
    for (int i = 1; i < argc; i++) {
        if (!strcmp(argv[i], "-kill"))
            return do_kill();
        /* -multi and anything else: accepted and ignored */
    }

    const char *env = getenv("PEERCAST_PORT");
    if (env && atoi(env) > 0 && atoi(env) < 65536)
        port = atoi(env);

    struct sigaction sa;
    memset(&sa, 0, sizeof sa);
    sa.sa_handler = on_signal;          /* no SA_RESTART: accept() gets EINTR */
    sigaction(SIGTERM, &sa, NULL);
    sigaction(SIGINT, &sa, NULL);
    signal(SIGPIPE, SIG_IGN);
    signal(SIGHUP, SIG_IGN);            /* no tty needed */

    int ls = socket(AF_INET, SOCK_STREAM | SOCK_CLOEXEC, 0);
    int one = 1;
    setsockopt(ls, SOL_SOCKET, SO_REUSEADDR, &one, sizeof one);
    struct sockaddr_in addr;
    memset(&addr, 0, sizeof addr);
    addr.sin_family = AF_INET;
    addr.sin_port = htons((unsigned short)port);
    addr.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    if (ls < 0 || bind(ls, (struct sockaddr *)&addr, sizeof addr) != 0 ||
        listen(ls, 64) != 0) {
        fprintf(stderr, "peercast: cannot listen on 127.0.0.1:%d: %s\n",
                port, strerror(errno));
        return 1;
    }

    FILE *pf = fopen(pid_path, "w");
    if (pf) {
        fprintf(pf, "%ld\n", (long)getpid());
        fclose(pf);
    }

    /* Connection threads block SIGTERM/SIGINT so that only the main
     * thread receives them; poll() also wakes every 0.5 s to check. */
    sigset_t sigs, old;
    sigemptyset(&sigs);
    sigaddset(&sigs, SIGTERM);
    sigaddset(&sigs, SIGINT);

    while (!quit) {
        struct pollfd pfd = { .fd = ls, .events = POLLIN };
        if (poll(&pfd, 1, 500) <= 0)
            continue;
        int fd = accept4(ls, NULL, NULL, SOCK_CLOEXEC | SOCK_NONBLOCK);
        if (fd < 0) {
            if (errno == EINTR || errno == ECONNABORTED) continue;
            usleep(100000);
            continue;
        }
        fcntl(fd, F_SETFL, fcntl(fd, F_GETFL) & ~O_NONBLOCK);
        struct timeval tv = { 5, 0 };
        setsockopt(fd, SOL_SOCKET, SO_RCVTIMEO, &tv, sizeof tv);
        setsockopt(fd, SOL_SOCKET, SO_SNDTIMEO, &tv, sizeof tv);
        pthread_t th;
        pthread_attr_t at;
        pthread_attr_init(&at);
        pthread_attr_setdetachstate(&at, PTHREAD_CREATE_DETACHED);
        pthread_sigmask(SIG_BLOCK, &sigs, &old);
        int rc = pthread_create(&th, &at, conn_thread, (void *)(long)fd);
        pthread_sigmask(SIG_SETMASK, &old, NULL);
        if (rc != 0) {
            handle(fd);
            close(fd);
        }
        pthread_attr_destroy(&at);
    }

    close(ls);
    unlink(pid_path);
    return 0;
}

/*
 * winshell: stand-in for the Windows shell under Mono on Linux, loaded with LD_PRELOAD.
 * It turns '\' into '/' in the path arguments of the libc calls that Mono makes, lets a
 * .bat/.cmd file or an http(s):// URL pass access()/stat(), and turns the execve of a
 * .bat/.cmd file into "cmd /c FILE" and of a URL into the browser stand-in (xdg-open),
 * both found on PATH.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <limits.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <sys/time.h>
#include <unistd.h>
#include <utime.h>
#include <dirent.h>

#define REAL(name) static __typeof__(name) *real_##name; \
    if (!real_##name) real_##name = (__typeof__(name) *)dlsym(RTLD_NEXT, #name)

static const char *fix(const char *path, char *buf)
{
    if (!path || !strchr(path, '\\') || strlen(path) >= PATH_MAX) return path;
    strcpy(buf, path);
    for (char *c = buf; *c; c++) if (*c == '\\') *c = '/';
    return buf;
}

/* Mono puts the current folder before a URL it was asked to start: the URL is found within. */
static const char *is_url(const char *p)
{
    const char *u = p ? strcasestr(p, "http://") : NULL;
    return u ? u : p ? strcasestr(p, "https://") : NULL;
}

static int is_batch(const char *p)
{
    size_t n = p ? strlen(p) : 0;
    return n > 4 && (!strcasecmp(p + n - 4, ".bat") || !strcasecmp(p + n - 4, ".cmd"));
}

static int find_on_path(const char *name, char *out)
{
    const char *path = getenv("PATH");
    while (path && *path) {
        const char *end = strchrnul(path, ':');
        snprintf(out, PATH_MAX, "%.*s/%s", (int)(end - path), path, name);
        if (access(out, X_OK) == 0) return 1;
        path = *end ? end + 1 : end;
    }
    return 0;
}

int open(const char *path, int flags, ...)
{
    char b[PATH_MAX]; mode_t mode = 0; va_list ap;
    va_start(ap, flags); if (flags & O_CREAT) mode = va_arg(ap, mode_t); va_end(ap);
    REAL(open); return real_open(fix(path, b), flags, mode);
}

int stat(const char *path, struct stat *st)
{
    char b[PATH_MAX]; REAL(stat);
    if (is_url(path)) { memset(st, 0, sizeof *st); st->st_mode = S_IFREG | 0755; return 0; }
    return real_stat(fix(path, b), st);
}

int lstat(const char *path, struct stat *st)
{
    char b[PATH_MAX]; REAL(lstat);
    if (is_url(path)) { memset(st, 0, sizeof *st); st->st_mode = S_IFREG | 0755; return 0; }
    return real_lstat(fix(path, b), st);
}

int access(const char *path, int mode)
{
    char b[PATH_MAX]; REAL(access);
    if (is_url(path)) return 0;
    const char *p = fix(path, b);
    if (is_batch(p) && (mode & X_OK)) return real_access(p, F_OK);
    return real_access(p, mode);
}

int execve(const char *path, char *const argv[], char *const envp[])
{
    char b[PATH_MAX], tool[PATH_MAX]; REAL(execve);
    const char *p = fix(path, b);
    int n = 0;
    while (argv[n]) n++;
    if (is_batch(p) || is_url(path)) {
        int batch = is_batch(p);
        if (!find_on_path(batch ? "cmd" : "xdg-open", tool)) { errno = ENOENT; return -1; }
        char **args = calloc(n + 4, sizeof *args);
        int k = 0;
        args[k++] = batch ? "cmd" : "xdg-open";
        if (batch) args[k++] = "/c";
        args[k++] = (char *)(batch ? p : is_url(path));
        for (int i = 1; i < n; i++) args[k++] = argv[i];
        return real_execve(tool, args, envp);
    }
    return real_execve(p, argv, envp);
}

#define WRAP1(name) int name(const char *a) { char b[PATH_MAX]; REAL(name); return real_##name(fix(a, b)); }
#define WRAP2(name) int name(const char *a, const char *c) { char b[PATH_MAX], d[PATH_MAX]; REAL(name); return real_##name(fix(a, b), fix(c, d)); }
WRAP1(rmdir)
WRAP1(unlink)
WRAP1(chdir)
WRAP2(rename)
WRAP2(link)
WRAP2(symlink)

int mkdir(const char *path, mode_t mode) { char b[PATH_MAX]; REAL(mkdir); return real_mkdir(fix(path, b), mode); }
int chmod(const char *path, mode_t mode) { char b[PATH_MAX]; REAL(chmod); return real_chmod(fix(path, b), mode); }
DIR *opendir(const char *path) { char b[PATH_MAX]; REAL(opendir); return real_opendir(fix(path, b)); }
char *realpath(const char *path, char *out) { char b[PATH_MAX]; REAL(realpath); return real_realpath(fix(path, b), out); }
int utime(const char *path, const struct utimbuf *t) { char b[PATH_MAX]; REAL(utime); return real_utime(fix(path, b), t); }
int utimes(const char *path, const struct timeval t[2]) { char b[PATH_MAX]; REAL(utimes); return real_utimes(fix(path, b), t); }
ssize_t readlink(const char *path, char *out, size_t n) { char b[PATH_MAX]; REAL(readlink); return real_readlink(fix(path, b), out, n); }

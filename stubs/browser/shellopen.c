/* Stand-in for the desktop's "open" (Windows' ShellExecute), which Process.Start(address) and
 * Process.Start(document) and Process.Start(folder) use. Mono 6.8 as built here finds xdg-open on
 * PATH and then never runs it, so Process.Start("http://...") throws. Preloaded into mono
 * (stubs/env.sh), this lets Mono's first try (running the name itself as a program) go through: an
 * address ("scheme://..."), an existing file without execute permission or a folder passes Mono's
 * access/stat checks, and its execve runs xdg-open (stubs/browser/xdg-open, first on PATH) with
 * the address, file or folder instead. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <string.h>
#include <sys/stat.h>
#include <limits.h>
#include <unistd.h>

/* Mono joins the name to its working directory ("/dir/http://host/x"): the address is the part
 * from its scheme on. */
static const char *address(const char *path)
{
    const char *sep = path ? strstr(path, "://") : NULL;
    if (sep == NULL || sep == path)
        return NULL;
    const char *start = sep;
    while (start > path && start[-1] != '/')
        start--;
    return start < sep ? start : NULL;
}

static int document(const char *path)
{
    struct stat st;
    int (*real_stat)(const char *, struct stat *) = dlsym(RTLD_NEXT, "stat");
    return real_stat(path, &st) == 0 && S_ISREG(st.st_mode) && (st.st_mode & 0111) == 0;
}

static int folder(const char *path)
{
    struct stat st;
    int (*real_stat)(const char *, struct stat *) = dlsym(RTLD_NEXT, "stat");
    return real_stat(path, &st) == 0 && S_ISDIR(st.st_mode);
}

/* Mono checks a program with access(X_OK) and then stat(), which must call it a regular file: a
 * folder asked of access() with X_OK is noted here, and a stat() of it that comes right after on
 * this thread answers "regular file" for it. Any other access() or stat() forgets it. */
static __thread char asked[PATH_MAX];

int access(const char *path, int mode)
{
    int (*real_access)(const char *, int) = dlsym(RTLD_NEXT, "access");
    asked[0] = '\0';
    if ((mode & X_OK) && folder(path) && strlen(path) < sizeof asked)
        strcpy(asked, path);
    if (address(path) || ((mode & X_OK) && document(path)))
        return 0;
    return real_access(path, mode);
}

int stat(const char *path, struct stat *st)
{
    int (*real_stat)(const char *, struct stat *) = dlsym(RTLD_NEXT, "stat");
    int next = asked[0] && strcmp(path, asked) == 0;
    asked[0] = '\0';
    if (next && real_stat(path, st) == 0)
    {
        st->st_mode = S_IFREG | (st->st_mode & 07777);
        return 0;
    }
    if (address(path) && real_stat(path, st) != 0)
    {
        memset(st, 0, sizeof *st);
        st->st_mode = S_IFREG | 0755;
        return 0;
    }
    return real_stat(path, st);
}

int execve(const char *path, char *const argv[], char *const envp[])
{
    int (*real_execve)(const char *, char *const[], char *const[]) = dlsym(RTLD_NEXT, "execve");
    const char *a = address(path);
    if (a || document(path) || folder(path))
    {
        char *args[] = { "xdg-open", (char *)(a ? a : path), NULL };
        return execvpe("xdg-open", args, envp);
    }
    return real_execve(path, argv, envp);
}

/*
 * Stand-in for the Windows APIs that the code calls by DllImport (shell32 ShellExecute and the
 * user32 DDEML client calls of DdeClient). It is not Windows: Mono maps "shell32.dll" and
 * "user32.dll" to this library through the dllmap of Shohi26.exe.config and Lambda2.dll.config.
 *
 * ShellExecute starts the named file where it exists (an .exe under mono, anything else through
 * xdg-open) and otherwise returns ERROR_FILE_NOT_FOUND (2), as the real call does.
 * The DDEML calls play the PDF viewer's DDE server: while the environment variable
 * SHOHI_DDE_LOG names a file the server is "running"; it accepts a conversation and appends
 * each connection and each executed command to that file as a line. Without it no
 * conversation is established (DMLERR_NO_CONV_ESTABLISHED).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <spawn.h>
#include <sys/stat.h>

extern char **environ;

#define DMLERR_NO_ERROR 0
#define DMLERR_INVALIDPARAMETER 0x4006
#define DMLERR_NO_CONV_ESTABLISHED 0x400a

static int last_error = DMLERR_NO_ERROR;

static void record(const char *kind, const char *text, size_t len)
{
    const char *path = getenv("SHOHI_DDE_LOG");
    FILE *f;
    if (path == NULL || *path == '\0' || (f = fopen(path, "a")) == NULL) return;
    fprintf(f, "%s %.*s\n", kind, (int)len, text);
    fclose(f);
}

void *ShellExecute(void *hwnd, const char *verb, const char *file, const char *params,
                   const char *dir, int show)
{
    struct stat st;
    pid_t pid;
    char *argv[4];
    size_t n;
    (void)hwnd; (void)verb; (void)dir; (void)show;
    if (file == NULL || stat(file, &st) != 0) return (void *)2;
    n = strlen(file);
    if (n > 4 && strcasecmp(file + n - 4, ".exe") == 0) {
        argv[0] = "mono"; argv[1] = (char *)file; argv[2] = (char *)params; argv[3] = NULL;
    } else {
        argv[0] = "xdg-open"; argv[1] = (char *)file; argv[2] = NULL;
    }
    if (posix_spawnp(&pid, argv[0], NULL, NULL, argv, environ) != 0) return (void *)31;
    return (void *)42;
}

int DdeInitialize(int *inst, void *callback, int cmd, int res)
{
    (void)callback; (void)cmd; (void)res;
    *inst = 1;
    last_error = DMLERR_NO_ERROR;
    return DMLERR_NO_ERROR;
}

void *DdeCreateStringHandle(int inst, const char *text, int codepage)
{
    (void)inst; (void)codepage;
    return text == NULL ? NULL : strdup(text);
}

int DdeFreeStringHandle(int inst, void *handle)
{
    (void)inst;
    free(handle);
    return 1;
}

void *DdeConnect(int inst, void *service, void *topic, void *context)
{
    char line[1024];
    const char *path = getenv("SHOHI_DDE_LOG");
    (void)inst; (void)context;
    if (path == NULL || *path == '\0') {
        last_error = DMLERR_NO_CONV_ESTABLISHED;
        return NULL;
    }
    snprintf(line, sizeof line, "%s|%s", service ? (char *)service : "", topic ? (char *)topic : "");
    record("CONNECT", line, strlen(line));
    last_error = DMLERR_NO_ERROR;
    return (void *)1;
}

void *DdeClientTransaction(const char *data, int length, void *conv, void *item, int format,
                           int type, int timeout, int *result)
{
    (void)item; (void)format; (void)type; (void)timeout;
    if (conv == NULL || data == NULL || length <= 0) {
        last_error = DMLERR_INVALIDPARAMETER;
        return NULL;
    }
    record("EXECUTE", data, strnlen(data, (size_t)length));
    if (result != NULL) *result = 0;
    return (void *)1;
}

int DdeGetLastError(int inst)
{
    (void)inst;
    return last_error;
}

int DdeDisconnect(void *conv)
{
    record("DISCONNECT", "", 0);
    return conv != NULL;
}

int DdeUninitialize(int inst)
{
    (void)inst;
    return 1;
}

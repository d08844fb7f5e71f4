/* Stand-in for the Windows shell32.dll calls that clsShell32 makes (SHGetSpecialFolderPath,
 * SHGetKnownFolderPath), built into libshell32.so on non-Windows machines. The folders lie below
 * the user's home ($HOME); as on Windows, they exist: each answer creates its folder. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <stdio.h>
#include <sys/stat.h>

static const char *home(void)
{
    const char *h = getenv("HOME");
    return h ? h : "/tmp";
}

static void make_dirs(const char *path)
{
    char tmp[4096];
    snprintf(tmp, sizeof tmp, "%s", path);
    for (char *p = tmp + 1; *p; p++)
        if (*p == '/') { *p = 0; mkdir(tmp, 0755); *p = '/'; }
    mkdir(tmp, 0755);
}

/* lpszPath is the caller's 260-character buffer; Mono marshals the StringBuilder as UTF-8. */
int SHGetSpecialFolderPath(void *hwnd, char *lpszPath, int nFolder, int fCreate)
{
    const char *sub;
    switch (nFolder & 0xff) {
    case 0x19: sub = "Desktop"; break;                           /* CSIDL_COMMON_DESKTOPDIRECTORY */
    case 0x16: sub = "Start Menu"; break;                        /* CSIDL_COMMON_STARTMENU */
    case 0x18: sub = "Start Menu/Programs/Startup"; break;       /* CSIDL_COMMON_STARTUP */
    default: return 0;
    }
    char path[4096];
    snprintf(path, sizeof path, "%s/%s", home(), sub);
    if (strlen(path) >= 260) return 0;
    char programs[4096];
    snprintf(programs, sizeof programs, "%s/Start Menu/Programs", home());
    make_dirs(programs); /* the start menu with its Programs folder, as on Windows */
    make_dirs(path);
    strcpy(lpszPath, path);
    return 1;
}

/* Answers FOLDERID_Downloads only, as a UTF-16 string from malloc, which Mono frees. */
int SHGetKnownFolderPath(const unsigned char *rfid, unsigned int flags, void *token, uint16_t **ppszPath)
{
    static const unsigned char downloads[16] = { 0x90, 0xE2, 0x4D, 0x37, 0x3F, 0x12, 0x65, 0x45,
                                                 0x91, 0x64, 0x39, 0xC4, 0x92, 0x5E, 0x46, 0x7B };
    *ppszPath = NULL;
    if (memcmp(rfid, downloads, 16) != 0) return (int)0x80070002; /* HRESULT: not found */
    char path[4096];
    snprintf(path, sizeof path, "%s/Downloads", home());
    make_dirs(path);
    size_t n = strlen(path);
    uint16_t *w = malloc((n + 1) * sizeof *w);
    if (!w) return (int)0x8007000E;
    for (size_t i = 0; i <= n; i++) w[i] = (unsigned char)path[i];
    *ppszPath = w;
    return 0;
}

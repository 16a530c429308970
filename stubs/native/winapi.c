/*
 * Stand-in for the Windows calls that SettingsData makes and Mono lacks:
 * KERNEL32.DLL GetPrivateProfileString / WritePrivateProfileString on an INI file, and
 * shell32.dll SHGetSpecialFolderPath for the per-user and all-users application data folders
 * (the folders Mono's Environment.GetFolderPath gives). Mapped by <dllmap> in App.config.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>

#define CSIDL_APPDATA 0x001A
#define CSIDL_COMMON_APPDATA 0x0023

/* Reads the whole file; NULL when it cannot be read or is no plain file (a folder). */
static char *read_all(const char *path)
{
    struct stat st;
    if (stat(path, &st) != 0 || !S_ISREG(st.st_mode)) return NULL;
    FILE *f = fopen(path, "rb");
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *text = malloc(n + 1);
    text[fread(text, 1, n, f)] = '\0';
    fclose(f);
    return text;
}

/* Trims spaces at both ends of [*begin, *end). */
static void trim(const char **begin, const char **end)
{
    while (*begin < *end && isspace((unsigned char)**begin)) (*begin)++;
    while (*end > *begin && isspace((unsigned char)(*end)[-1])) (*end)--;
}

static int same(const char *a, const char *a_end, const char *b)
{
    size_t n = strlen(b);
    return (size_t)(a_end - a) == n && strncasecmp(a, b, n) == 0;
}

/*
 * Finds key in section. On return *section_end points past the section's last line (NULL when
 * the section is missing); gives the line holding the key, or NULL.
 */
static const char *find_key(const char *text, const char *section, const char *key,
                            const char **value, const char **value_end, const char **section_end)
{
    int inside = 0;
    *section_end = NULL;
    for (const char *line = text; *line; ) {
        const char *eol = strchr(line, '\n');
        const char *next = eol ? eol + 1 : line + strlen(line);
        const char *b = line, *e = eol ? eol : next;
        trim(&b, &e);
        if (b < e && *b == '[') {
            const char *close = memchr(b, ']', e - b);
            const char *nb = b + 1, *ne = close ? close : e;
            trim(&nb, &ne);
            inside = same(nb, ne, section);
        } else if (inside) {
            const char *eq = memchr(b, '=', e - b);
            if (eq) {
                const char *ke = eq;
                trim(&b, &ke);
                if (same(b, ke, key)) {
                    *value = eq + 1;
                    *value_end = e;
                    trim(value, value_end);
                    return line;
                }
            }
        }
        if (inside) *section_end = next;
        line = next;
    }
    return NULL;
}

unsigned int GetPrivateProfileString(const char *section, const char *key, const char *def,
                                     char *buffer, unsigned int size, const char *path)
{
    const char *value = def ? def : "", *value_end = value + strlen(value), *section_end;
    char *text = read_all(path);
    if (text) find_key(text, section, key, &value, &value_end, &section_end);
    size_t n = value_end - value;
    if (size == 0) { free(text); return 0; }
    if (n > size - 1) n = size - 1;
    memcpy(buffer, value, n);
    buffer[n] = '\0';
    free(text);
    return (unsigned int)n;
}

/* Creates every folder above path. */
static void make_folders(const char *path)
{
    char *copy = strdup(path);
    for (char *p = copy + 1; *p; p++) {
        if (*p == '/') { *p = '\0'; mkdir(copy, 0755); *p = '/'; }
    }
    free(copy);
}

int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    const char *old_value, *old_end, *section_end;
    char *text = read_all(path);
    if (!text) text = strdup("");
    const char *line = find_key(text, section, key, &old_value, &old_end, &section_end);
    make_folders(path);
    FILE *f = fopen(path, "wb");
    if (!f) { free(text); return 0; }
    if (line) {
        const char *eol = strchr(line, '\n');
        fwrite(text, 1, line - text, f);
        fprintf(f, "%s=%s\n", key, value);
        if (eol) fputs(eol + 1, f);
    } else if (section_end) {
        fwrite(text, 1, section_end - text, f);
        if (section_end > text && section_end[-1] != '\n') fputc('\n', f);
        fprintf(f, "%s=%s\n", key, value);
        fputs(section_end, f);
    } else {
        fputs(text, f);
        if (*text && text[strlen(text) - 1] != '\n') fputc('\n', f);
        fprintf(f, "[%s]\n%s=%s\n", section, key, value);
    }
    fclose(f);
    free(text);
    return 1;
}

int SHGetSpecialFolderPath(void *owner, char *path, int folder, int create)
{
    const char *config = getenv("XDG_CONFIG_HOME"), *home = getenv("HOME");
    path[0] = '\0';
    if (folder == CSIDL_APPDATA) {
        if (config && *config) snprintf(path, 255, "%s", config);
        else snprintf(path, 255, "%s/.config", home ? home : "");
    } else if (folder == CSIDL_COMMON_APPDATA) {
        snprintf(path, 255, "/usr/share");
    }
    return path[0] != '\0';
}

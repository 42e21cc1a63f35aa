/*
 * Stand-in for the two kernel32 private-profile functions that CorePack.IniFile calls, which
 * Linux lacks. Mono's dllmap (CorePack.dll.config) sends "kernel32.dll" here. It reads and writes
 * real INI files: "[section]" lines, then "key=value" lines; names are matched without case.
 * Backslashes in the file path are taken as folder separators.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

#define MAX_LINES 4096
#define LINE_LEN 4096

static char *path_of(const char *file)
{
    char *path = strdup(file);
    for (char *p = path; *p; p++)
        if (*p == '\\') *p = '/';
    return path;
}

static char *trim(char *s)
{
    while (isspace((unsigned char)*s)) s++;
    char *end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = '\0';
    return s;
}

/* Reads the file into lines; returns the count. */
static int read_lines(const char *file, char lines[][LINE_LEN])
{
    char *path = path_of(file);
    FILE *fp = fopen(path, "r");
    free(path);
    int n = 0;
    if (fp == NULL) return 0;
    while (n < MAX_LINES && fgets(lines[n], LINE_LEN, fp) != NULL)
    {
        lines[n][strcspn(lines[n], "\r\n")] = '\0';
        n++;
    }
    fclose(fp);
    return n;
}

/* 1 when the line is the header of the section. */
static int is_section(const char *line, const char *section)
{
    char buf[LINE_LEN];
    strcpy(buf, line);
    char *s = trim(buf);
    size_t len = strlen(s);
    if (len < 2 || s[0] != '[' || s[len - 1] != ']') return 0;
    s[len - 1] = '\0';
    return section == NULL || strcasecmp(trim(s + 1), section) == 0;
}

/* Returns the value part when the line holds the key, else NULL. */
static char *key_value(char *line, const char *key)
{
    char *eq = strchr(line, '=');
    if (eq == NULL) return NULL;
    char name[LINE_LEN];
    memcpy(name, line, eq - line);
    name[eq - line] = '\0';
    return strcasecmp(trim(name), key) == 0 ? eq + 1 : NULL;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *file)
{
    static char lines[MAX_LINES][LINE_LEN];
    int n = read_lines(file, lines), in = 0;
    const char *value = def ? def : "";
    for (int i = 0; i < n; i++)
    {
        if (is_section(lines[i], NULL)) { in = is_section(lines[i], section); continue; }
        char *v = in ? key_value(lines[i], key) : NULL;
        if (v != NULL) { value = trim(v); break; }
    }
    if (size <= 0) return 0;
    strncpy(ret, value, size - 1);
    ret[size - 1] = '\0';
    return (int)strlen(ret);
}

int WritePrivateProfileString(const char *section, const char *key, const char *value,
                              const char *file)
{
    static char lines[MAX_LINES][LINE_LEN];
    int n = read_lines(file, lines), in = 0, start = -1, end = n, found = -1;
    for (int i = 0; i < n; i++)
    {
        if (is_section(lines[i], NULL))
        {
            if (in) { end = i; break; }
            in = is_section(lines[i], section);
            if (in) start = i;
            continue;
        }
        if (in && key != NULL && found < 0 && key_value(lines[i], key) != NULL) found = i;
    }
    char *path = path_of(file);
    FILE *fp = fopen(path, "w");
    free(path);
    if (fp == NULL) return 0;
    for (int i = 0; i < n; i++)
    {
        if (key == NULL && start >= 0 && i >= start && i < end) continue;   /* section deleted */
        if (i == found)
        {
            if (value != NULL) fprintf(fp, "%s=%s\n", key, value);
            continue;
        }
        /* a new key goes at the end of its section */
        fprintf(fp, "%s\n", lines[i]);
        if (found < 0 && key != NULL && value != NULL && start >= 0 && i == end - 1)
            fprintf(fp, "%s=%s\n", key, value);
    }
    if (start < 0 && key != NULL && value != NULL)
        fprintf(fp, "[%s]\n%s=%s\n", section, key, value);
    fclose(fp);
    return 1;
}

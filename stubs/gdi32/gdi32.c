/*
 * Stand-in for the user32/gdi32 calls with which PDFsharp reads a system font's bytes (GetDC,
 * SelectObject, GetFontData, ...), which Linux lacks. Mono's dllmap (PdfSharp.dll.config) sends
 * them here. There is no device context: GetFontData hands the whole file of the system's default
 * sans-serif font, as fontconfig's fc-match names it.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>

void *GetDC(void *hwnd) { return (void *)1; }
int ReleaseDC(void *hwnd, void *hdc) { return 1; }
void *SelectObject(void *hdc, void *obj) { return (void *)1; }
int DeleteObject(void *obj) { return 1; }

int GetFontData(void *hdc, uint32_t table, uint32_t offset, unsigned char *buffer, int size)
{
    char path[4096] = "";
    FILE *p = popen("fc-match -f '%{file}' sans-serif", "r");
    if (p == NULL || fgets(path, sizeof path, p) == NULL) { if (p) pclose(p); return -1; }
    pclose(p);
    if (table != 0 && table != 0x66637474u) return -1;   /* whole file, or 'ttcf' */
    FILE *fp = fopen(path, "rb");
    if (fp == NULL) return -1;
    fseek(fp, 0, SEEK_END);
    long length = ftell(fp);
    int result = (int)(length - offset);
    if (buffer != NULL)
    {
        fseek(fp, offset, SEEK_SET);
        result = (int)fread(buffer, 1, size < result ? size : result, fp);
    }
    fclose(fp);
    return result;
}

/* Stand-in for the two picker DLLs of the computo and certification programs:
   built with -DECM as JalvoTraECM.dll (ShowSelezioForm), with -DELX as JalvoTraELX.dll
   (ShowPassaDato), both with dxInitialize/dxFinalize. The "picked" entries are the lines of
   JalvoTraECM.txt / JalvoTraELX.txt beside the library: one entry a line, the delegate's string
   fields in order, tab-separated, UTF-8. Several lines are joined field by field with U+00B7.
   No file or no line: a cancel, result 0 and every string NULL. Strings are BSTRs as Mono lays
   them out (malloc'ed 4-byte byte length, UTF-16LE text, 2-byte 0; the pointer is past the length).
   As with COM's [in, out] BSTRs, the picker frees the incoming ones and Mono frees the new ones
   (checked under Mono 6.8: no double free, no leak). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>

typedef uint16_t *BSTR;

static BSTR bstr_from_utf8(const char *s)
{
    size_t n = strlen(s);
    uint32_t *block = malloc(4 + 2 * n + 2);
    uint16_t *w = (uint16_t *)(block + 1), *o = w;
    const unsigned char *p = (const unsigned char *)s;
    while (*p)
    {
        uint32_t c = *p++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (more)
            c &= 0x3F >> more;
        for (; more && (*p & 0xC0) == 0x80; more--)
            c = (c << 6) | (*p++ & 0x3F);
        if (c >= 0x10000)
        {
            c -= 0x10000;
            *o++ = 0xD800 | (c >> 10);
            *o++ = 0xDC00 | (c & 0x3FF);
        }
        else
            *o++ = c;
    }
    *o = 0;
    *block = (uint32_t)((o - w) * 2);
    return w;
}

/* Fills the n fields from the file beside this library; returns the number of entries. */
static int pick(BSTR **fields, int n)
{
    Dl_info info;
    char path[4096], line[65536];
    char *joined[32] = { 0 };
    int entries = 0;
    dladdr((void *)pick, &info);
    snprintf(path, sizeof path - 4, "%s", info.dli_fname);
    strcpy(strrchr(path, '.'), ".txt");
    FILE *f = fopen(path, "r");
    while (f && fgets(line, sizeof line, f))
    {
        line[strcspn(line, "\r\n")] = 0;
        if (!line[0])
            continue;
        char *p = line;
        for (int i = 0; i < n; i++)
        {
            char *field = p ? strsep(&p, "\t") : "";
            size_t old = joined[i] ? strlen(joined[i]) : 0;
            joined[i] = realloc(joined[i], old + strlen(field) + 3);
            joined[i][old] = 0;
            if (entries)
                strcat(joined[i], "\xC2\xB7");
            strcat(joined[i], field);
        }
        entries++;
    }
    if (f)
        fclose(f);
    for (int i = 0; i < n; i++)
    {
        if (*fields[i])
            free((uint32_t *)*fields[i] - 1);
        *fields[i] = entries ? bstr_from_utf8(joined[i]) : NULL;
        free(joined[i]);
    }
    return entries;
}

void dxInitialize(void)
{
}

void dxFinalize(void)
{
}

#ifdef ECM
int ShowSelezioForm(BSTR *cTipoArchivio, BSTR *cPathListino, BSTR *cCodiceVoce, BSTR *cDescrizione,
                    BSTR *cDescrizioneBreve, BSTR *cUnita, BSTR *cPrezzo, BSTR *cFasciaPrezzo,
                    BSTR *cPercInc, BSTR *cPercSic, BSTR *cTipoRisorsa, BSTR *cOnereSic,
                    BSTR *cCatDPR34, BSTR *cVoceFerro, BSTR *cNonSoggettoARibasso,
                    BSTR *cEsplodiAnalisi, BSTR *cDescrizioneMisurazione, int nTipo)
{
    BSTR *fields[] = { cTipoArchivio, cPathListino, cCodiceVoce, cDescrizione, cDescrizioneBreve,
                       cUnita, cPrezzo, cFasciaPrezzo, cPercInc, cPercSic, cTipoRisorsa, cOnereSic,
                       cCatDPR34, cVoceFerro, cNonSoggettoARibasso, cEsplodiAnalisi,
                       cDescrizioneMisurazione };
    return pick(fields, 17);
}
#endif

#ifdef ELX
int ShowPassaDato(BSTR *cTipoArchivio, BSTR *cFullFileName, BSTR *cTipoElemento,
                  BSTR *cIDUnicoElemento, BSTR *cValore, BSTR *cTipoValore, BSTR *cUM,
                  BSTR *cDescrizione)
{
    BSTR *fields[] = { cTipoArchivio, cFullFileName, cTipoElemento, cIDUnicoElemento, cValore,
                       cTipoValore, cUM, cDescrizione };
    return pick(fields, 8);
}
#endif

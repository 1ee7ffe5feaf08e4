/* Stand-in for the Windows kernel32 calls the project makes through P/Invoke: the INI calls
   (GetPrivateProfileString, WritePrivateProfileString and their A forms) and the locale calls
   (GetUserDefaultLCID, GetLocaleInfoA, SetLocaleInfoA). Built into libkernel32.so (and, through
   Kernel32.c, libKernel32.so). Strings arrive as UTF-8; '\' in paths becomes '/'. Sections and
   keys match without regard to case, values are trimmed and lose one pair of quotes, and
   writing creates the file or section, as on Windows. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *caminho(const char *arq)
{
    char *p = strdup(arq ? arq : ""), *c;
    for (c = p; *c; c++) if (*c == '\\') *c = '/';
    return p;
}

/* Reads the whole file into memory; NULL when it cannot be read. */
static char *le_arquivo(const char *arq)
{
    char *p = caminho(arq), *buf = NULL;
    FILE *f = fopen(p, "rb");
    free(p);
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    fseek(f, 0, SEEK_SET);
    buf = malloc(n + 1);
    n = (long)fread(buf, 1, n, f);
    buf[n] = 0;
    fclose(f);
    return buf;
}

static void apara(const char **ini, const char **fim)
{
    while (*ini < *fim && isspace((unsigned char)**ini)) (*ini)++;
    while (*fim > *ini && isspace((unsigned char)(*fim)[-1])) (*fim)--;
}

static int igual(const char *a, const char *fim, const char *b)
{
    size_t n = (size_t)(fim - a);
    return strlen(b) == n && strncasecmp(a, b, n) == 0;
}

/* One line of the text: [ini, fim) without the line break; returns the start of the next line. */
static const char *linha(const char *p, const char **fim)
{
    const char *e = p;
    while (*e && *e != '\n') e++;
    *fim = (e > p && e[-1] == '\r') ? e - 1 : e;
    return *e ? e + 1 : e;
}

/* Section header "[name]" on the line: returns 1 and the trimmed name. */
static int secao(const char *ini, const char *fim, const char **nome, const char **nfim)
{
    apara(&ini, &fim);
    if (ini >= fim || *ini != '[') return 0;
    const char *f = memchr(ini, ']', (size_t)(fim - ini));
    if (!f) return 0;
    *nome = ini + 1; *nfim = f;
    apara(nome, nfim);
    return 1;
}

static int copia(char *dst, unsigned n, const char *src, size_t len)
{
    if (n == 0) return 0;
    if (len > n - 1) len = n - 1;
    memcpy(dst, src, len);
    dst[len] = 0;
    return (int)len;
}

/* Appends a NUL-terminated name to a double-NUL list (used for a NULL section or key). */
static void lista(char *dst, unsigned n, unsigned *usado, const char *nome, size_t len)
{
    if (*usado + len + 2 > n) return;
    memcpy(dst + *usado, nome, len);
    *usado += (unsigned)len;
    dst[(*usado)++] = 0;
    dst[*usado] = 0;
}

int GetPrivateProfileString(const char *sec, const char *chave, const char *padrao,
                            char *ret, unsigned n, const char *arq)
{
    char *txt = le_arquivo(arq);
    const char *p = txt, *ini, *fim, *nome, *nfim;
    int nasecao = 0;
    unsigned usado = 0;
    if (n > 0) ret[0] = 0;
    if (n > 1) ret[1] = 0;
    while (txt && *p) {
        ini = p;
        p = linha(p, &fim);
        if (secao(ini, fim, &nome, &nfim)) {
            nasecao = sec && igual(nome, nfim, sec);
            if (!sec) lista(ret, n, &usado, nome, (size_t)(nfim - nome));
            continue;
        }
        if (!nasecao) continue;
        const char *eq = memchr(ini, '=', (size_t)(fim - ini));
        if (!eq) continue;
        const char *k = ini, *kf = eq, *v = eq + 1, *vf = fim;
        apara(&k, &kf);
        if (!chave) { lista(ret, n, &usado, k, (size_t)(kf - k)); continue; }
        if (!igual(k, kf, chave)) continue;
        apara(&v, &vf);
        if (vf - v >= 2 && (*v == '"' || *v == '\'') && vf[-1] == *v) { v++; vf--; }
        int r = copia(ret, n, v, (size_t)(vf - v));
        free(txt);
        return r;
    }
    free(txt);
    if (!sec || !chave) return (int)(usado > 0 ? usado : 0);
    if (!padrao) padrao = "";
    const char *pf = padrao + strlen(padrao);
    while (pf > padrao && pf[-1] == ' ') pf--;
    return copia(ret, n, padrao, (size_t)(pf - padrao));
}

int GetPrivateProfileStringA(const char *sec, const char *chave, const char *padrao,
                             char *ret, unsigned n, const char *arq)
{
    return GetPrivateProfileString(sec, chave, padrao, ret, n, arq);
}

/* Writes key=value into the section; a NULL value removes the key, a NULL key the section. */
int WritePrivateProfileString(const char *sec, const char *chave, const char *valor, const char *arq)
{
    if (!sec) return 0;
    char *txt = le_arquivo(arq);
    const char *src = txt ? txt : "", *p, *ini, *fim, *nome, *nfim;
    /* Where the section starts and ends (after its last non-blank line) and where the key is. */
    const char *sec_ini = NULL, *sec_fim = NULL, *ch_ini = NULL, *ch_fim = NULL;
    int nasecao = 0;
    for (p = src; *p; ) {
        ini = p;
        p = linha(p, &fim);
        if (secao(ini, fim, &nome, &nfim)) {
            nasecao = !sec_ini && igual(nome, nfim, sec);
            if (nasecao) sec_ini = sec_fim = ini;
            if (nasecao && !chave) sec_fim = p;
            continue;
        }
        if (!nasecao) continue;
        const char *a = ini, *b = fim, *eq = memchr(ini, '=', (size_t)(fim - ini));
        apara(&a, &b);
        if (a < b) sec_fim = p;
        if (eq && chave && !ch_ini) {
            b = eq;
            apara(&a, &b);
            if (igual(a, b, chave)) { ch_ini = ini; ch_fim = p; }
        }
    }
    size_t cap = strlen(src) + strlen(sec) + (chave ? strlen(chave) : 0) + (valor ? strlen(valor) : 0) + 16;
    char *out = malloc(cap), *o = out;
    const char *corte_ini, *corte_fim;   /* the part of the file that is replaced */
    if (!chave) { corte_ini = sec_ini; corte_fim = sec_fim; }
    else if (ch_ini) { corte_ini = ch_ini; corte_fim = ch_fim; }
    else { corte_ini = corte_fim = sec_ini ? sec_fim : src + strlen(src); }
    if (!corte_ini) corte_ini = corte_fim = src + strlen(src);   /* no such section to remove */
    memcpy(o, src, (size_t)(corte_ini - src)); o += corte_ini - src;
    if (o > out && o[-1] != '\n') { *o++ = '\r'; *o++ = '\n'; }
    if (chave && valor) {
        if (!sec_ini) o += sprintf(o, "[%s]\r\n", sec);
        o += sprintf(o, "%s=%s\r\n", chave, valor);
    }
    size_t resto = strlen(corte_fim);
    memcpy(o, corte_fim, resto); o += resto;
    char *pc = caminho(arq);
    FILE *f = fopen(pc, "wb");
    free(pc);
    int ok = 0;
    if (f) { ok = fwrite(out, 1, (size_t)(o - out), f) == (size_t)(o - out); fclose(f); }
    free(out);
    free(txt);
    return ok;
}

int WritePrivateProfileStringA(const char *sec, const char *chave, const char *valor, const char *arq)
{
    return WritePrivateProfileString(sec, chave, valor, arq);
}

/* Locale: the LCID comes from the POSIX locale name in the environment; separators come from a
   table per LCID, as Windows keeps them; SetLocaleInfoA overrides a value for this process. */
#define LOCALE_SDECIMAL 14
#define LOCALE_STHOUSAND 15
static const struct { unsigned lcid; const char *nome, *dec, *mil; } locais[] = {
    { 0x0409, "en_US", ".", "," }, { 0x0416, "pt_BR", ",", "." }, { 0x0816, "pt_PT", ",", " " },
    { 0x0809, "en_GB", ".", "," }, { 0x0C0A, "es_ES", ",", "." },
    { 0x0407, "de_DE", ",", "." }, { 0x040C, "fr_FR", ",", " " }, { 0x0410, "it_IT", ",", "." },
};
#define NLOCAIS (sizeof locais / sizeof locais[0])
static struct { unsigned lcid; int tipo; char valor[16]; } alterados[8];
static int nalterados;

unsigned GetUserDefaultLCID(void)
{
    const char *env[] = { "LC_ALL", "LC_NUMERIC", "LANG" };
    for (int i = 0; i < 3; i++) {
        const char *v = getenv(env[i]);
        if (!v || !*v) continue;
        for (unsigned j = 0; j < NLOCAIS; j++)
            if (strncmp(v, locais[j].nome, 5) == 0) return locais[j].lcid;
        break;
    }
    return 0x0409;
}

int GetLocaleInfoA(unsigned lcid, int tipo, char *dados, int n)
{
    const char *v = NULL;
    tipo &= 0x7FFFFFFF; /* LOCALE_NOUSEROVERRIDE */
    for (int i = 0; i < nalterados; i++)
        if (alterados[i].lcid == lcid && alterados[i].tipo == tipo) v = alterados[i].valor;
    for (unsigned j = 0; !v && j < NLOCAIS; j++)
        if (locais[j].lcid == lcid) v = tipo == LOCALE_SDECIMAL ? locais[j].dec : tipo == LOCALE_STHOUSAND ? locais[j].mil : NULL;
    if (!v) return 0;
    int len = (int)strlen(v) + 1;
    if (n == 0) return len;
    if (n < len) return 0;
    memcpy(dados, v, (size_t)len);
    return len;
}

int SetLocaleInfoA(unsigned lcid, int tipo, const char *dados)
{
    int i;
    for (i = 0; i < nalterados; i++)
        if (alterados[i].lcid == lcid && alterados[i].tipo == tipo) break;
    if (i == nalterados) { if (nalterados == 8) return 0; nalterados++; }
    alterados[i].lcid = lcid;
    alterados[i].tipo = tipo;
    snprintf(alterados[i].valor, sizeof alterados[i].valor, "%s", dados ? dados : "");
    return 1;
}

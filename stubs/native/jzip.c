/* Stand-in for jzip.dll, the zip library the backup (modAddZip.Compacta, frmBkp) calls: only the calls the
   backup makes. addZIP adds the included file to the archive as a stored (uncompressed) zip entry under its
   own name (no folders, as SaveStructure(0) asks), replacing an entry of the same name and keeping the others.
   Windows paths arrive with backslashes; they are read as '/'. Each run reports to the window given to
   addZIP_SetWindowHandle as the library's progress message, "library|action|0|file|size|size|percent", which the
   backup window reads (modAddZip.GetAction, GetFileName, GetPercentComplete): AM_ZIPPED (13) for the file added,
   AM_ERROR (22) when the file or the archive fails. That window is a control of this process, so its Text is set
   through the Mono runtime's exported functions. */
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>

static char archive[4096];
static char include[4096];
static intptr_t janela;

static void avisar(int acao, const char *arquivo, unsigned long tamanho, int porcento)
{
    void *(*imagem)(const char *) = dlsym(RTLD_DEFAULT, "mono_image_loaded");
    void *(*classe)(void *, const char *, const char *) = dlsym(RTLD_DEFAULT, "mono_class_from_name");
    void *(*metodo)(void *, const char *, int) = dlsym(RTLD_DEFAULT, "mono_class_get_method_from_name");
    void *(*invocar)(void *, void *, void **, void **) = dlsym(RTLD_DEFAULT, "mono_runtime_invoke");
    void *(*virtual)(void *, void *) = dlsym(RTLD_DEFAULT, "mono_object_get_virtual_method");
    void *(*texto)(void *, const char *) = dlsym(RTLD_DEFAULT, "mono_string_new");
    void *(*dominio)(void) = dlsym(RTLD_DEFAULT, "mono_domain_get");
    void *forms = imagem && janela ? imagem("System.Windows.Forms") : NULL;
    void *control = forms ? classe(forms, "System.Windows.Forms", "Control") : NULL;
    if (!control) return;
    void *excecao = NULL, *args[1] = { &janela };
    void *controle = invocar(metodo(control, "FromHandle", 1), NULL, args, &excecao);
    if (!controle || excecao) return;
    char msg[4400];
    snprintf(msg, sizeof msg, "0|%d|0|%s|%lu|%lu|%d", acao, arquivo, tamanho, tamanho, porcento);
    args[0] = texto(dominio(), msg);
    invocar(virtual(controle, metodo(control, "set_Text", 1)), controle, args, &excecao);
}

static void copiar(char *dest, const char *src)
{
    size_t i;
    for (i = 0; src && src[i] && i < 4095; i++) dest[i] = src[i] == '\\' ? '/' : src[i];
    dest[i] = 0;
}

void addZIP_Initialise(void) { archive[0] = include[0] = 0; }
short addZIP_SetParentWindowHandle(int hwnd) { (void)hwnd; return 0; }
short addZIP_SetWindowHandle(int hwnd) { janela = hwnd; return 0; }
short addZIP_SetCompressionLevel(short n) { (void)n; return 0; }
short addZIP_SaveStructure(short n) { (void)n; return 0; }
short addZIP_Overwrite(short n) { (void)n; return 0; }
short addZIP_View(short n) { (void)n; return 0; }
short addZIP_Include(const char *s) { copiar(include, s); return 0; }
short addZIP_ArchiveName(const char *s) { copiar(archive, s); return 0; }

static unsigned long crc32(const unsigned char *p, size_t n)
{
    unsigned long c = 0xFFFFFFFFUL;
    for (size_t i = 0; i < n; i++)
    {
        c ^= p[i];
        for (int k = 0; k < 8; k++) c = (c >> 1) ^ (0xEDB88320UL & (0UL - (c & 1)));
    }
    return c ^ 0xFFFFFFFFUL;
}

static unsigned rd16(const unsigned char *p) { return p[0] | p[1] << 8; }
static unsigned long rd32(const unsigned char *p) { return rd16(p) | (unsigned long)rd16(p + 2) << 16; }
static void wr16(FILE *f, unsigned v) { fputc(v & 0xFF, f); fputc(v >> 8 & 0xFF, f); }
static void wr32(FILE *f, unsigned long v) { wr16(f, v & 0xFFFF); wr16(f, v >> 16 & 0xFFFF); }

typedef struct
{
    char nome[1024];
    unsigned metodo, hora, data;
    unsigned long crc, comprimido, tamanho, posicao;
    const unsigned char *dados;
} Entrada;

static unsigned char *ler(const char *caminho, size_t *n)
{
    FILE *f = fopen(caminho, "rb");
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long t = ftell(f);
    fseek(f, 0, SEEK_SET);
    unsigned char *b = malloc(t > 0 ? t : 1);
    *n = fread(b, 1, t > 0 ? t : 0, f);
    fclose(f);
    return b;
}

static void cabecalho(FILE *f, unsigned long assinatura, const Entrada *e, int central)
{
    wr32(f, assinatura);
    if (central) wr16(f, 20);
    wr16(f, 20); wr16(f, 0); wr16(f, e->metodo); wr16(f, e->hora); wr16(f, e->data);
    wr32(f, e->crc); wr32(f, e->comprimido); wr32(f, e->tamanho);
    wr16(f, strlen(e->nome)); wr16(f, 0);
    if (central) { wr16(f, 0); wr16(f, 0); wr16(f, 0); wr32(f, 0); wr32(f, e->posicao); }
    fputs(e->nome, f);
}

/* Runs the job: returns the number of files added, or a negative number when the file or archive fails. */
int addZIP(void)
{
    size_t n, na = 0;
    unsigned char *dados = ler(include, &n);
    if (!dados) { avisar(22, include, 0, 0); return -1; }
    struct stat st;
    stat(include, &st);
    struct tm *t = localtime(&st.st_mtime);

    static Entrada entradas[512];
    int total = 0;
    unsigned char *velho = ler(archive, &na);
    if (velho && na >= 22)
    {
        long fim = (long)na - 22;
        while (fim >= 0 && rd32(velho + fim) != 0x06054b50UL) fim--;
        if (fim >= 0)
        {
            unsigned qtd = rd16(velho + fim + 10);
            unsigned long p = rd32(velho + fim + 16);
            for (unsigned i = 0; i < qtd && total < 511 && p + 46 <= na; i++)
            {
                const unsigned char *c = velho + p;
                Entrada *e = &entradas[total];
                unsigned ln = rd16(c + 28), lx = rd16(c + 30), lc = rd16(c + 32);
                e->metodo = rd16(c + 10); e->hora = rd16(c + 12); e->data = rd16(c + 14);
                e->crc = rd32(c + 16); e->comprimido = rd32(c + 20); e->tamanho = rd32(c + 24);
                snprintf(e->nome, sizeof e->nome, "%.*s", (int)ln, (const char *)c + 46);
                const unsigned char *l = velho + rd32(c + 42);
                e->dados = l + 30 + rd16(l + 26) + rd16(l + 28);
                p += 46 + ln + lx + lc;
                const char *base = strrchr(include, '/');
                if (strcmp(e->nome, base ? base + 1 : include) != 0) total++;
            }
        }
    }
    Entrada *novo = &entradas[total++];
    const char *base = strrchr(include, '/');
    snprintf(novo->nome, sizeof novo->nome, "%s", base ? base + 1 : include);
    novo->metodo = 0;
    novo->hora = t->tm_hour << 11 | t->tm_min << 5 | t->tm_sec / 2;
    novo->data = (t->tm_year - 80) << 9 | (t->tm_mon + 1) << 5 | t->tm_mday;
    novo->crc = crc32(dados, n);
    novo->comprimido = novo->tamanho = n;
    novo->dados = dados;

    char temp[4200];
    snprintf(temp, sizeof temp, "%s.tmp", archive);
    FILE *f = fopen(temp, "wb");
    if (!f) { free(dados); free(velho); avisar(22, archive, 0, 0); return -2; }
    for (int i = 0; i < total; i++)
    {
        entradas[i].posicao = ftell(f);
        cabecalho(f, 0x04034b50UL, &entradas[i], 0);
        fwrite(entradas[i].dados, 1, entradas[i].comprimido, f);
    }
    unsigned long inicio = ftell(f);
    for (int i = 0; i < total; i++) cabecalho(f, 0x02014b50UL, &entradas[i], 1);
    unsigned long tamanho = ftell(f) - inicio;
    wr32(f, 0x06054b50UL); wr16(f, 0); wr16(f, 0); wr16(f, total); wr16(f, total);
    wr32(f, tamanho); wr32(f, inicio); wr16(f, 0);
    int ok = fclose(f) == 0 && rename(temp, archive) == 0;
    free(dados);
    free(velho);
    if (ok) avisar(13, include, n, 100);
    else avisar(22, archive, 0, 0);
    return ok ? 1 : -2;
}

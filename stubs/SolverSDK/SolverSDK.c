/* Stand-in for SolverSDK.dll, the native Solver SDK (Solver Platform SDK) that SolverPlatform (008) wraps and
   Lorrolor.Solver.Lib (005) imports. Built by gcc from stubs/SolverSDK/SolverSDK.csproj and placed beside each program as
   SolverSDK.dll.so (the name .NET probes on Linux for DllImport "SolverSDK.dll"). Written from the callers only:
   every native object of the wrapper is one plain Obj here (items, numbers, a text, a target, cells); the engines
   (optimise, simulate, fit) are not rebuilt. The licence listing never holds a licence: nothing here can make a
   licence check pass. */
#define _GNU_SOURCE
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>
#include <sys/syscall.h>

#define API __attribute__((visibility("default")))

/* ---- SDK heap: every allocation is counted; released blocks stay held until __FreeSDKUsedMemory. ---- */
typedef struct Block { struct Block *next, *prev; size_t size; int released; long long pad; } Block;
static Block heap = { &heap, &heap, 0, 0, 0 };
static long long heapBytes;
static pthread_mutex_t heapLock = PTHREAD_MUTEX_INITIALIZER;

static void *sdk_alloc(size_t size)
{
    Block *b = calloc(1, sizeof(Block) + size);
    b->size = size;
    pthread_mutex_lock(&heapLock);
    b->next = heap.next; b->prev = &heap; heap.next->prev = b; heap.next = b;
    heapBytes += (long long)size;
    pthread_mutex_unlock(&heapLock);
    return b + 1;
}

static void sdk_free(void *p)
{
    if (p) ((Block *)p - 1)->released = 1;
}

API long long __GetSDKHeapAllocatedMemory(void) { return heapBytes; }

API void __FreeSDKUsedMemory(void)
{
    pthread_mutex_lock(&heapLock);
    for (Block *b = heap.next, *n; b != &heap; b = n) {
        n = b->next;
        if (!b->released) continue;
        b->prev->next = b->next; b->next->prev = b->prev;
        heapBytes -= (long long)b->size;
        free(b);
    }
    pthread_mutex_unlock(&heapLock);
}

API void __DumpSDKMemoryLeaks(void)
{
    long long n = 0, bytes = 0;
    pthread_mutex_lock(&heapLock);
    for (Block *b = heap.next; b != &heap; b = b->next)
        if (!b->released) { n++; bytes += (long long)b->size; }
    pthread_mutex_unlock(&heapLock);
    fprintf(stderr, "SolverSDK: %lld blocks (%lld bytes) in use\n", n, bytes);
}

API void FreeNative(void *p) { sdk_free(p); }
API void delete(void *p) { sdk_free(p); }
API void _cexit(void) { fflush(NULL); }

/* ---- Licence listing: a header line, then Product\tVersion\tDays\tLocation\tOptions\tParameters rows.
   No licence is installed with the stand-in, so the listing is the header alone. ---- */
API const char *__SDK_GetLicsAvail(void)
{
    return "Product\tVersion\tDays\tLocation\tOptions\tParameters\n";
}

/* ---- The one native object ---- */
typedef struct Cell { int row, col; intptr_t handle; } Cell;
typedef struct Obj {
    struct Obj *owner;                  /* the object that holds it (then only the owner frees it) */
    struct Obj **items; int count;      /* items of a collection, children by key */
    long long *keys;
    struct Obj *target;                 /* what a handle object points at */
    double *values; int nvalues;        /* numbers: forecast results, matrix elements */
    int rows, cols, type, code, flag;
    uint16_t *text;                     /* key, formula, name */
    Cell *cells; int ncells;            /* data frame / worksheet cells (gcroot handles of the values) */
    pthread_mutex_t lock; int locked;
} Obj;

static uint16_t *dup16(const uint16_t *s)
{
    size_t n = 0;
    while (s && s[n]) n++;
    uint16_t *d = sdk_alloc((n + 1) * sizeof(uint16_t));
    if (n) memcpy(d, s, n * sizeof(uint16_t));
    return d;
}

static void to_utf8(const uint16_t *s, char *out, size_t cap)
{
    size_t o = 0;
    for (; s && *s && o + 4 < cap; s++) {
        unsigned c = *s;
        if (c < 0x80) out[o++] = (char)c;
        else if (c < 0x800) { out[o++] = (char)(0xC0 | c >> 6); out[o++] = (char)(0x80 | (c & 0x3F)); }
        else { out[o++] = (char)(0xE0 | c >> 12); out[o++] = (char)(0x80 | (c >> 6 & 0x3F)); out[o++] = (char)(0x80 | (c & 0x3F)); }
    }
    out[o] = 0;
}

API Obj *Object_Create(void)
{
    Obj *o = sdk_alloc(sizeof(Obj));
    pthread_mutexattr_t a;
    pthread_mutexattr_init(&a);
    pthread_mutexattr_settype(&a, PTHREAD_MUTEX_RECURSIVE);
    pthread_mutex_init(&o->lock, &a);
    return o;
}

static void release(Obj *o)
{
    for (int i = 0; i < o->count; i++) release(o->items[i]);
    sdk_free(o->items); sdk_free(o->keys); sdk_free(o->values); sdk_free(o->text); sdk_free(o->cells);
    pthread_mutex_destroy(&o->lock);
    sdk_free(o);
}

API void Object_Release(Obj *o) { if (o && !o->owner) release(o); }

static Obj *add_item(Obj *parent, long long key)
{
    Obj *c = Object_Create();
    Obj **items = sdk_alloc((parent->count + 1) * sizeof(Obj *));
    long long *keys = sdk_alloc((parent->count + 1) * sizeof(long long));
    if (parent->count) { memcpy(items, parent->items, parent->count * sizeof(Obj *)); memcpy(keys, parent->keys, parent->count * sizeof(long long)); }
    sdk_free(parent->items); sdk_free(parent->keys);
    items[parent->count] = c; keys[parent->count] = key;
    parent->items = items; parent->keys = keys; parent->count++;
    c->owner = parent;
    return c;
}

API int Collection_Count(Obj *o) { return o ? o->count : 0; }
API Obj *Collection_Item(Obj *o, int i) { return o && i >= 0 && i < o->count ? o->items[i] : NULL; }

/* The child an object keeps under a key (a model's matrix by kind and types, an engine's limit by problem type). */
API Obj *Object_Child(Obj *o, long long key)
{
    if (!o) return NULL;
    for (int i = 0; i < o->count; i++) if (o->keys[i] == key) return o->items[i];
    return add_item(o, key);
}

/* Dense matrices: row-major, MajorStart/MajorLength/MinorIndex describe each row. */
API int Matrix_Get_MajorStart(Obj *m, int i) { return m ? i * m->cols : 0; }
API int Matrix_Get_MajorLength(Obj *m, int i) { return m && i >= 0 && i < m->rows ? m->cols : 0; }
API int Matrix_Get_MinorIndex(Obj *m, int k) { return m && m->cols ? k % m->cols : 0; }
API double Matrix_Get_Element(Obj *m, int k) { return m && k >= 0 && k < m->nvalues ? m->values[k] : 0.0; }

/* Cells keep the gcroot handle of the value set there; setting hands back the handle it replaces. */
API intptr_t Object_Get_Cell(Obj *o, int row, int col)
{
    for (int i = 0; o && i < o->ncells; i++) if (o->cells[i].row == row && o->cells[i].col == col) return o->cells[i].handle;
    return 0;
}

API intptr_t Object_Set_Cell(Obj *o, int row, int col, intptr_t handle)
{
    if (!o) return handle;
    for (int i = 0; i < o->ncells; i++)
        if (o->cells[i].row == row && o->cells[i].col == col) { intptr_t old = o->cells[i].handle; o->cells[i].handle = handle; return old; }
    Cell *cells = sdk_alloc((o->ncells + 1) * sizeof(Cell));
    if (o->ncells) memcpy(cells, o->cells, o->ncells * sizeof(Cell));
    sdk_free(o->cells);
    o->cells = cells;
    o->cells[o->ncells++] = (Cell){ row, col, handle };
    return 0;
}

/* String buffers: the items' texts. */
API int StringBuffer_GetCount(Obj *b) { return Collection_Count(b); }
API const uint16_t *StringBuffer_GetAt(Obj *b, int i) { Obj *it = Collection_Item(b, i); return it ? it->text : NULL; }

/* ---- RSPEnvironment: the root object of the RSP subsystem; keeps the key and the desktop mode. ---- */
API Obj *RSPEnvironment_Create(const uint16_t *key) { Obj *e = Object_Create(); e->text = dup16(key); return e; }
API void RSPEnvironment_Set_LORROLORDesktopMode(Obj *env, unsigned char mode) { env->flag = mode != 0; }
API void RSPEnvironment_Destroy(Obj *env) { Object_Release(env); }

/* ---- Problem: solver type and sizes; Save writes them, Load reads them back. ---- */
API Obj *Problem_Create(int solverType, int nVars, int nFcns)
{
    Obj *p = Object_Create();
    p->type = solverType; p->rows = nVars; p->cols = nFcns;
    return p;
}

API int Problem_Save(Obj *p, const uint16_t *path, int format)
{
    char file[4096];
    to_utf8(path, file, sizeof file);
    FILE *f = p ? fopen(file, "w") : NULL;
    if (!f) return -1;
    fprintf(f, "SolverSDK problem %d %d %d %d\n", format, p->type, p->rows, p->cols);
    return fclose(f);
}

API int Problem_Load(Obj *p, const uint16_t *path, int format)
{
    char file[4096];
    int fmt, type, rows, cols;
    to_utf8(path, file, sizeof file);
    FILE *f = p ? fopen(file, "r") : NULL;
    if (!f) return -1;
    int n = fscanf(f, "SolverSDK problem %d %d %d %d", &fmt, &type, &rows, &cols);
    fclose(f);
    if (n != 4 || (format != 0 && fmt != format)) return -2;
    p->type = type; p->rows = rows; p->cols = cols;
    return 0;
}

API void Problem_Lock(Obj *p) { if (p) pthread_mutex_lock(&p->lock); }
API void Problem_Unlock(Obj *p) { if (p) pthread_mutex_unlock(&p->lock); }
API unsigned Problem_CTID(void) { return (unsigned)syscall(SYS_gettid); }

/* Diagnostics keep the problem they were made for; SetProblemObject copies a problem's state. */
API void SolverDiagnostics_Destroy(Obj *d) { if (d) { Object_Release(d->target); Object_Release(d); } }
API Obj *GetDiagnosticsProblem(Obj *d) { return d ? d->target : NULL; }
API void SetProblemObject(Obj *dst, Obj *src) { if (dst && src) { dst->type = src->type; dst->rows = src->rows; dst->cols = src->cols; } }
API int GetDiagnosticsExceptionCount(Obj *c) { return Collection_Count(c); }

/* Parameters are handles: cdw gives the parameter a handle points at (a handle pointing nowhere is the parameter
   itself), cem points one handle at the parameter another points at. */
API Obj *cdw(Obj *par) { return par && par->target ? par->target : par; }
API void cem(Obj *dst, Obj *src) { if (dst) dst->target = cdw(src); }

/* Evaluators keep the callback interface they are given. */
API void Evaluator_Set_EvalCBEvaluator(Obj *ev, void *cb) { if (ev) ev->target = cb; }

/* ---- PsiForecast: formula NAME({y1,y2,...},h); Linear fits y = a + b*t by least squares and extends it h steps.
   Return code 0, or -1 when the formula is not understood. ---- */
API Obj *ExecuteForecast(const uint16_t *formula)
{
    char s[8192], name[64] = "";
    double y[1024];
    int n = 0, h = 0;
    Obj *f = Object_Create();
    to_utf8(formula, s, sizeof s);
    const char *p = s + (s[0] == '=');
    const char *open = strchr(p, '(');
    if (open && open - p < (int)sizeof name) { memcpy(name, p, open - p); name[open - p] = 0; }
    const char *q = open ? strchr(open, '{') : NULL;
    while (q && *q != '}' && n < 1024) {
        char *end;
        double v = strtod(q + 1, &end);
        if (end == q + 1) break;
        y[n++] = v;
        q = end;
        while (*q == ' ') q++;
    }
    if (q && *q == '}') h = atoi(strchr(q, ',') ? strchr(q, ',') + 1 : "0");
    if (strcasecmp(name, "PsiForecastLinear") != 0 || n < 2 || h <= 0 || !q || *q != '}') { f->code = -1; return f; }
    double st = 0, sy = 0, stt = 0, sty = 0;
    for (int t = 0; t < n; t++) { st += t; sy += y[t]; stt += (double)t * t; sty += t * y[t]; }
    double b = (n * sty - st * sy) / (n * stt - st * st), a = (sy - b * st) / n;
    f->type = 1;
    f->values = sdk_alloc(h * sizeof(double)); f->nvalues = h;
    for (int i = 0; i < h; i++) f->values[i] = a + b * (n + i);
    return f;
}
API int GetForecastType(Obj *f) { return f ? f->type : 0; }
API int GetForecastResultSize(Obj *f) { return f ? f->nvalues : 0; }
API double *GetForecastResult(Obj *f) { return f ? f->values : NULL; }
API int GetForecastReturnCode(Obj *f) { return f ? f->code : -1; }
API void ReleaseForecast(Obj *f) { Object_Release(f); }

/* ---- Documents (JSON calculator models, Excel workbooks): Open checks that the file the path names can be read
   and keeps that path; Save writes a header line, then the path the document was opened from. ---- */
API int Document_Open(Obj *d, const uint16_t *path, const uint16_t *loadParams, int format)
{
    char file[4096];
    (void)loadParams; (void)format;
    to_utf8(path, file, sizeof file);
    FILE *f = d ? fopen(file, "r") : NULL;
    if (!f) return -1;
    fclose(f);
    sdk_free(d->text);
    d->text = dup16(path);
    return 0;
}

API int Document_Save(Obj *d, const uint16_t *path, int format)
{
    char file[4096], from[4096];
    to_utf8(path, file, sizeof file);
    FILE *f = d ? fopen(file, "w") : NULL;
    if (!f) return -1;
    to_utf8(d->text, from, sizeof from);
    fprintf(f, "SolverSDK document %d\n%s\n", format, from);
    return fclose(f);
}

/* Custom data blobs live in an Excel workbook's customXml parts: the file names one when it holds "customXml/". */
API int Document_HasCustomData(const uint16_t *path, int format)
{
    char file[4096], buf[8192];
    size_t n, keep = 0;
    int found = 0;
    (void)format;
    to_utf8(path, file, sizeof file);
    FILE *f = fopen(file, "rb");
    if (!f) return 0;
    while (!found && (n = fread(buf + keep, 1, sizeof buf - keep, f)) > 0) {
        n += keep;
        found = memmem(buf, n, "customXml/", 10) != NULL;
        keep = n < 9 ? n : 9;
        memmove(buf, buf + n - keep, keep);
    }
    fclose(f);
    return found;
}

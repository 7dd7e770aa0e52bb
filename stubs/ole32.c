/*
 * Stand-in for the handheld device's imaging COM component, for running the program on Linux
 * under Mono. Mono's COM interop reaches CoCreateInstance in a native libole32.so on the
 * library path; for the imaging factory's class id this returns a factory whose
 * CreateImageFromFile opens a picture, and images that answer GetImageInfo, GetThumbnail and
 * Draw. The real work is handed to libgdiplus's flat API. Only the slots the program calls
 * are implemented; the others answer E_NOTIMPL.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef uint32_t HRESULT;
#define S_OK 0u
#define E_NOTIMPL 0x80004001u
#define E_NOINTERFACE 0x80004002u
#define E_POINTER 0x80004003u
#define E_FAIL 0x80004005u
#define REGDB_E_CLASSNOTREG 0x80040154u

typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

/* The native ImageInfo structure, as Microsoft.Drawing.ImageInfo declares it. */
typedef struct {
    GUID RawDataFormat;
    uint32_t PixelFormat, Width, Height, TileWidth, TileHeight;
    double Xdpi, Ydpi;
    uint32_t Flags;
} ImageInfo;

typedef struct { int32_t left, top, right, bottom; } RECT;

/* libgdiplus's flat API. */
typedef struct { uint32_t version; void *callback; int suppressThread, suppressCodecs; } GdiplusStartupInput;
int GdiplusStartup(uintptr_t *token, const GdiplusStartupInput *input, void *output);
int GdipLoadImageFromFile(const uint16_t *file, void **image);
int GdipDisposeImage(void *image);
int GdipGetImageWidth(void *image, uint32_t *width);
int GdipGetImageHeight(void *image, uint32_t *height);
int GdipGetImagePixelFormat(void *image, uint32_t *format);
int GdipGetImageRawFormat(void *image, GUID *format);
int GdipGetImageHorizontalResolution(void *image, float *dpi);
int GdipGetImageVerticalResolution(void *image, float *dpi);
int GdipGetImageFlags(void *image, uint32_t *flags);
int GdipGetImageThumbnail(void *image, uint32_t width, uint32_t height, void **thumb, void *callback, void *data);
int GdipCreateFromHDC(void *hdc, void **graphics);
int GdipDrawImageRectI(void *graphics, void *image, int x, int y, int width, int height);
int GdipDeleteGraphics(void *graphics);

static const GUID IID_IUnknown = {0x00000000, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID CLSID_ImagingFactory = {0x327ABDA8, 0x072B, 0x11D3, {0x9D, 0x7B, 0, 0, 0xF8, 0x1E, 0xF3, 0x2E}};
static const GUID IID_IImagingFactory = {0x327ABDA7, 0x072B, 0x11D3, {0x9D, 0x7B, 0, 0, 0xF8, 0x1E, 0xF3, 0x2E}};
static const GUID IID_IImage = {0x327ABDA9, 0x072B, 0x11D3, {0x9D, 0x7B, 0, 0, 0xF8, 0x1E, 0xF3, 0x2E}};

/* One object layout serves the factory (image is NULL) and the images. */
typedef struct Object {
    void **vtbl;
    const GUID *iid;
    long refs;
    void *image;
} Object;

static HRESULT QueryInterface(Object *self, const GUID *iid, void **out)
{
    if (!out)
        return E_POINTER;
    if (memcmp(iid, &IID_IUnknown, sizeof(GUID)) && memcmp(iid, self->iid, sizeof(GUID))) {
        *out = NULL;
        return E_NOINTERFACE;
    }
    __sync_add_and_fetch(&self->refs, 1);
    *out = self;
    return S_OK;
}

static uint32_t AddRef(Object *self) { return (uint32_t)__sync_add_and_fetch(&self->refs, 1); }

static uint32_t Release(Object *self)
{
    long refs = __sync_sub_and_fetch(&self->refs, 1);
    if (refs == 0) {
        if (self->image)
            GdipDisposeImage(self->image);
        free(self);
    }
    return (uint32_t)refs;
}

static HRESULT NotImplemented(void) { return E_NOTIMPL; }

static Object *NewObject(void **vtbl, const GUID *iid, void *image)
{
    Object *obj = calloc(1, sizeof(Object));
    obj->vtbl = vtbl;
    obj->iid = iid;
    obj->refs = 1;
    obj->image = image;
    return obj;
}

/* IImage */

static HRESULT GetImageInfo(Object *self, ImageInfo *info)
{
    float xdpi = 0, ydpi = 0;
    memset(info, 0, sizeof *info);
    GdipGetImageRawFormat(self->image, &info->RawDataFormat);
    GdipGetImagePixelFormat(self->image, &info->PixelFormat);
    GdipGetImageWidth(self->image, &info->Width);
    GdipGetImageHeight(self->image, &info->Height);
    GdipGetImageHorizontalResolution(self->image, &xdpi);
    GdipGetImageVerticalResolution(self->image, &ydpi);
    GdipGetImageFlags(self->image, &info->Flags);
    info->TileWidth = info->Width;
    info->TileHeight = info->Height;
    info->Xdpi = xdpi;
    info->Ydpi = ydpi;
    return S_OK;
}

/* The device context is what Graphics.GetHdc gave the caller; the rectangle is a RECT. */
static HRESULT Draw(Object *self, void *hdc, const RECT *dst, const void *srcRect)
{
    void *graphics = NULL;
    if (GdipCreateFromHDC(hdc, &graphics) != 0)
        return E_FAIL;
    int status = GdipDrawImageRectI(graphics, self->image, dst->left, dst->top,
                                    dst->right - dst->left, dst->bottom - dst->top);
    GdipDeleteGraphics(graphics);
    return status == 0 ? S_OK : E_FAIL;
}

static HRESULT GetThumbnail(Object *self, uint32_t width, uint32_t height, Object **thumb);

static void *ImageVtbl[] = {
    QueryInterface, AddRef, Release,
    NotImplemented,      /* GetPhysicalDimension */
    GetImageInfo,
    NotImplemented,      /* SetImageFlags */
    Draw,
    NotImplemented,      /* PushIntoSink */
    GetThumbnail,
};

static HRESULT GetThumbnail(Object *self, uint32_t width, uint32_t height, Object **thumb)
{
    void *image = NULL;
    *thumb = NULL;
    if (GdipGetImageThumbnail(self->image, width, height, &image, NULL, NULL) != 0)
        return E_FAIL;
    *thumb = NewObject(ImageVtbl, &IID_IImage, image);
    return S_OK;
}

/* IImagingFactory */

static HRESULT CreateImageFromFile(Object *self, const uint16_t *name, Object **out)
{
    size_t n = 0;
    void *image = NULL;
    *out = NULL;
    while (name[n])
        n++;
    uint16_t *path = malloc((n + 1) * sizeof(uint16_t));
    for (size_t i = 0; i <= n; i++)
        path[i] = name[i] == '\\' ? '/' : name[i];
    int status = GdipLoadImageFromFile(path, &image);
    free(path);
    if (status != 0)
        return E_FAIL;
    *out = NewObject(ImageVtbl, &IID_IImage, image);
    return S_OK;
}

static void *FactoryVtbl[] = {
    QueryInterface, AddRef, Release,
    NotImplemented,      /* CreateImageFromStream */
    CreateImageFromFile,
};

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out)
{
    static uintptr_t token;
    *out = NULL;
    if (memcmp(clsid, &CLSID_ImagingFactory, sizeof(GUID)))
        return REGDB_E_CLASSNOTREG;
    if (!token) {
        GdiplusStartupInput input = {1, NULL, 0, 0};
        GdiplusStartup(&token, &input, NULL);
    }
    Object *factory = NewObject(FactoryVtbl, &IID_IImagingFactory, NULL);
    HRESULT hr = QueryInterface(factory, iid, out);
    Release(factory);
    return hr;
}

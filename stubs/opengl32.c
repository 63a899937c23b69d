/*
 * Stand-in for Windows' opengl32 on Linux: the wgl entry points and the WGL ARB extensions that
 * the library calls, on Mesa's EGL (desktop GL bound) and the device contexts of gdi32.c. It is
 * not WGL. Every gl entry point is Mesa's own: this library links libGL, so a lookup of "gl..."
 * in it finds libGL's export, and Mesa does the GL work.
 */
#define GL_GLEXT_PROTOTYPES
#include <GL/gl.h>
#include <GL/glext.h>
#include <dlfcn.h>
#include <ft2build.h>
#include FT_FREETYPE_H
#include <stdlib.h>
#include <string.h>
#include "stubs.h"

#define WGL_FRONT_COLOR_BUFFER_BIT_ARB 0x00000001
#define WGL_BACK_COLOR_BUFFER_BIT_ARB 0x00000002
#define WGL_DEPTH_BUFFER_BIT_ARB 0x00000004
#define WGL_STENCIL_BUFFER_BIT_ARB 0x00000008
#define WGL_CONTEXT_FORWARD_COMPATIBLE_BIT_ARB 0x0002
#define WGL_CONTEXT_MAJOR_VERSION_ARB 0x2091
#define WGL_CONTEXT_MINOR_VERSION_ARB 0x2092
#define WGL_CONTEXT_FLAGS_ARB 0x2094
#define WGL_CONTEXT_PROFILE_MASK_ARB 0x9126
#define WGL_NUMBER_PIXEL_FORMATS_ARB 0x2000
#define WGL_DRAW_TO_WINDOW_ARB 0x2001
#define WGL_SUPPORT_OPENGL_ARB 0x2010
#define WGL_DOUBLE_BUFFER_ARB 0x2011
#define WGL_PIXEL_TYPE_ARB 0x2013
#define WGL_COLOR_BITS_ARB 0x2014
#define WGL_RED_BITS_ARB 0x2015
#define WGL_GREEN_BITS_ARB 0x2017
#define WGL_BLUE_BITS_ARB 0x2019
#define WGL_ALPHA_BITS_ARB 0x201B
#define WGL_DEPTH_BITS_ARB 0x2022
#define WGL_STENCIL_BITS_ARB 0x2023
#define WGL_TYPE_RGBA_ARB 0x202B
#define WGL_DRAW_TO_PBUFFER_ARB 0x202D
#define WGL_PBUFFER_WIDTH_ARB 0x2034
#define WGL_PBUFFER_HEIGHT_ARB 0x2035
#define WGL_PBUFFER_LOST_ARB 0x2036
#define WGL_BIND_TO_TEXTURE_RGB_ARB 0x2070
#define WGL_BIND_TO_TEXTURE_RGBA_ARB 0x2071
#define WGL_TEXTURE_FORMAT_ARB 0x2072
#define WGL_TEXTURE_TARGET_ARB 0x2073
#define WGL_TEXTURE_RGBA_ARB 0x2076
#define WGL_NO_TEXTURE_ARB 0x2077
#define WGL_TEXTURE_1D_ARB 0x2079
#define WGL_TEXTURE_2D_ARB 0x207A
#define WGL_MIPMAP_LEVEL_ARB 0x207B
#define WGL_CUBE_MAP_FACE_ARB 0x207C
#define WGL_TEXTURE_CUBE_MAP_POSITIVE_X_ARB 0x207D
#define WGL_SWAP_MAIN_PLANE 0x00000001

/* The glyphs of wglUseFontBitmaps; on Windows they come from the font selected into the DC. */
#define FONT_FILE "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf"
#define FONT_PIXELS 16

typedef void *HGLRC;
typedef void (*PROC)(void);

struct context {
    EGLContext egl;
    int format;
    EGLint attribs[16];
    BOOL used;
};

struct pbuffer {
    struct dc *dc;
    int texture_format, texture_target, level, face;
};

struct region {
    int type, x, y, width, height;
    unsigned char *color, *depth, *stencil;
};

static __thread struct context *current;
static __thread HDC current_draw, current_read;

/* The bound API is per thread, and it picks the context that a release lets go of. */
static EGLDisplay gl_display(void)
{
    eglBindAPI(EGL_OPENGL_API);
    return gdi_display();
}

static HGLRC create_context(HDC hdc, struct context *share, const EGLint *attribs)
{
    struct dc *dc = gdi_find_dc(hdc);
    struct context *context;
    int i;

    if (!dc)
        return NULL;
    context = calloc(1, sizeof *context);
    for (i = 0; attribs[i] != EGL_NONE; i++)
        context->attribs[i] = attribs[i];
    context->attribs[i] = EGL_NONE;
    context->format = dc->format;
    context->egl = eglCreateContext(gl_display(), gdi_config(dc->format),
        share ? share->egl : EGL_NO_CONTEXT, context->attribs);
    if (context->egl == EGL_NO_CONTEXT) {
        free(context);
        return NULL;
    }
    return context;
}

HGLRC wglCreateContext(HDC hdc)
{
    static const EGLint none[] = { EGL_NONE };

    return create_context(hdc, NULL, none);
}

/* Plane 0 is the main plane; there is no other. */
HGLRC wglCreateLayerContext(HDC hdc, int plane)
{
    return plane == 0 ? wglCreateContext(hdc) : NULL;
}

HGLRC wglCreateContextAttribsARB(HDC hdc, HGLRC share, const int *attribs)
{
    EGLint egl[16];
    int n = 0, major = 1, minor = 0, flags = 0;

    for (; attribs && attribs[0]; attribs += 2) {
        if (attribs[0] == WGL_CONTEXT_MAJOR_VERSION_ARB)
            major = attribs[1];
        else if (attribs[0] == WGL_CONTEXT_MINOR_VERSION_ARB)
            minor = attribs[1];
        else if (attribs[0] == WGL_CONTEXT_FLAGS_ARB)
            flags = attribs[1];
        else if (attribs[0] == WGL_CONTEXT_PROFILE_MASK_ARB) {
            egl[n++] = EGL_CONTEXT_OPENGL_PROFILE_MASK;
            egl[n++] = attribs[1];
        }
    }
    /* The forward-compatible flag counts from version 3.0 on, as WGL drivers have it; EGL
     * refuses it below. The flag bits are the same in WGL and EGL. */
    if (major < 3)
        flags &= ~WGL_CONTEXT_FORWARD_COMPATIBLE_BIT_ARB;
    egl[n++] = EGL_CONTEXT_MAJOR_VERSION;
    egl[n++] = major;
    egl[n++] = EGL_CONTEXT_MINOR_VERSION;
    egl[n++] = minor;
    egl[n++] = EGL_CONTEXT_FLAGS_KHR;
    egl[n++] = flags;
    egl[n] = EGL_NONE;
    return create_context(hdc, share, egl);
}

BOOL wglMakeContextCurrentARB(HDC draw, HDC read, HGLRC hglrc)
{
    struct context *context = hglrc;
    struct dc *draw_dc = gdi_find_dc(draw), *read_dc = gdi_find_dc(read);

    if (!context) {
        eglMakeCurrent(gl_display(), EGL_NO_SURFACE, EGL_NO_SURFACE, EGL_NO_CONTEXT);
        current = NULL;
        current_draw = current_read = NULL;
        return TRUE;
    }
    if (!draw_dc || !read_dc
        || !eglMakeCurrent(gl_display(), draw_dc->surface, read_dc->surface, context->egl))
        return FALSE;
    current = context;
    current_draw = draw;
    current_read = read;
    context->used = TRUE;
    return TRUE;
}

/* A null context releases the thread's current one. */
BOOL wglMakeCurrent(HDC hdc, HGLRC hglrc)
{
    return wglMakeContextCurrentARB(hdc, hdc, hglrc);
}

HGLRC wglGetCurrentContext(void)
{
    return current;
}

HDC wglGetCurrentDC(void)
{
    return current_draw;
}

HDC wglGetCurrentReadDCARB(void)
{
    return current_read;
}

BOOL wglDeleteContext(HGLRC hglrc)
{
    struct context *context = hglrc;

    if (!context)
        return FALSE;
    if (context == current)
        wglMakeCurrent(NULL, NULL);
    eglDestroyContext(gl_display(), context->egl);
    free(context);
    return TRUE;
}

/* EGL shares objects only when a context is created, so the second context is created again,
 * sharing the first's objects, while it has none of its own: before it was first current. */
BOOL wglShareLists(HGLRC first, HGLRC second)
{
    struct context *source = first, *context = second;
    EGLContext egl;

    if (!source || !context || context->used)
        return FALSE;
    egl = eglCreateContext(gl_display(), gdi_config(context->format), source->egl,
        context->attribs);
    if (egl == EGL_NO_CONTEXT)
        return FALSE;
    eglDestroyContext(gl_display(), context->egl);
    context->egl = egl;
    return TRUE;
}

/* EGL cannot copy state from one context to another. */
BOOL wglCopyContext(HGLRC source, HGLRC destination, unsigned int mask)
{
    return FALSE;
}

PROC wglGetDefaultProcAddress(const char *name)
{
    static void *libgl;

    if (!libgl)
        libgl = dlopen("libGL.so.1", RTLD_LAZY);
    return (PROC)dlsym(libgl, name);
}

/* The layer planes: the stand-in has no overlay or underlay planes. */
BOOL wglDescribeLayerPlane(HDC hdc, int format, int plane, unsigned int bytes, void *lpd)
{
    return FALSE;
}

int wglSetLayerPaletteEntries(HDC hdc, int plane, int start, int count, const uint32_t *colors)
{
    return 0;
}

int wglGetLayerPaletteEntries(HDC hdc, int plane, int start, int count, uint32_t *colors)
{
    return 0;
}

BOOL wglRealizeLayerPalette(HDC hdc, int plane, BOOL realize)
{
    return FALSE;
}

BOOL wglSwapLayerBuffers(HDC hdc, unsigned int planes)
{
    return (planes & WGL_SWAP_MAIN_PLANE) && SwapBuffers(hdc);
}

/* Makes the display lists list_base.. each draw one character's glyph with glBitmap and move
 * the raster position by its advance. The A form's characters are taken as Latin-1. */
static BOOL use_font_bitmaps(uint32_t first, uint32_t count, uint32_t list_base)
{
    static const GLenum unpack[] = { GL_UNPACK_SWAP_BYTES, GL_UNPACK_LSB_FIRST,
        GL_UNPACK_ROW_LENGTH, GL_UNPACK_SKIP_ROWS, GL_UNPACK_SKIP_PIXELS };
    FT_Library library;
    FT_Face face;
    FT_GlyphSlot glyph;
    unsigned char *bits;
    unsigned int i, row, row_bytes;
    BOOL done = FALSE;

    if (!current || FT_Init_FreeType(&library))
        return FALSE;
    if (!FT_New_Face(library, FONT_FILE, 0, &face)) {
        FT_Set_Pixel_Sizes(face, 0, FONT_PIXELS);
        glPushClientAttrib(GL_CLIENT_PIXEL_STORE_BIT);
        for (i = 0; i < sizeof unpack / sizeof *unpack; i++)
            glPixelStorei(unpack[i], 0);
        glPixelStorei(GL_UNPACK_ALIGNMENT, 1);
        for (i = 0; i < count; i++) {
            if (FT_Load_Char(face, first + i, FT_LOAD_RENDER | FT_LOAD_TARGET_MONO))
                break;
            glyph = face->glyph;
            row_bytes = (glyph->bitmap.width + 7) / 8;
            bits = calloc(row_bytes * glyph->bitmap.rows + 1, 1);
            /* GL's rows go from the bottom up. */
            for (row = 0; row < glyph->bitmap.rows; row++)
                memcpy(bits + row * row_bytes,
                    glyph->bitmap.buffer + (glyph->bitmap.rows - 1 - row) * glyph->bitmap.pitch,
                    row_bytes);
            glNewList(list_base + i, GL_COMPILE);
            glBitmap(glyph->bitmap.width, glyph->bitmap.rows, -glyph->bitmap_left,
                (int)glyph->bitmap.rows - glyph->bitmap_top, glyph->advance.x / 64.0f,
                glyph->advance.y / 64.0f, bits);
            glEndList();
            free(bits);
        }
        done = i == count;
        glPopClientAttrib();
        FT_Done_Face(face);
    }
    FT_Done_FreeType(library);
    return done;
}

BOOL wglUseFontBitmapsA(HDC hdc, uint32_t first, uint32_t count, uint32_t list_base)
{
    return use_font_bitmaps(first, count, list_base);
}

BOOL wglUseFontBitmapsW(HDC hdc, uint32_t first, uint32_t count, uint32_t list_base)
{
    return use_font_bitmaps(first, count, list_base);
}

const char *wglGetExtensionsStringARB(HDC hdc)
{
    return "WGL_ARB_buffer_region WGL_ARB_create_context WGL_ARB_create_context_profile "
        "WGL_ARB_extensions_string WGL_ARB_make_current_read WGL_ARB_pbuffer "
        "WGL_ARB_pixel_format WGL_ARB_render_texture";
}

/* The WGL_ARB_pixel_format attributes, from the EGL config through its descriptor. */
static BOOL format_attrib(int format, int attrib, int *value)
{
    PIXELFORMATDESCRIPTOR pfd;

    if (attrib == WGL_NUMBER_PIXEL_FORMATS_ARB) {
        *value = gdi_format_count();
        return TRUE;
    }
    if (!gdi_config(format))
        return FALSE;
    gdi_describe(format, &pfd);
    switch (attrib) {
    case WGL_DRAW_TO_WINDOW_ARB:
    case WGL_DRAW_TO_PBUFFER_ARB:
    case WGL_SUPPORT_OPENGL_ARB:
        *value = TRUE;
        return TRUE;
    case WGL_DOUBLE_BUFFER_ARB:
        *value = FALSE;
        return TRUE;
    case WGL_PIXEL_TYPE_ARB:
        *value = WGL_TYPE_RGBA_ARB;
        return TRUE;
    case WGL_COLOR_BITS_ARB:
        *value = pfd.cColorBits;
        return TRUE;
    case WGL_RED_BITS_ARB:
        *value = pfd.cRedBits;
        return TRUE;
    case WGL_GREEN_BITS_ARB:
        *value = pfd.cGreenBits;
        return TRUE;
    case WGL_BLUE_BITS_ARB:
        *value = pfd.cBlueBits;
        return TRUE;
    case WGL_ALPHA_BITS_ARB:
        *value = pfd.cAlphaBits;
        return TRUE;
    case WGL_DEPTH_BITS_ARB:
        *value = pfd.cDepthBits;
        return TRUE;
    case WGL_STENCIL_BITS_ARB:
        *value = pfd.cStencilBits;
        return TRUE;
    case WGL_BIND_TO_TEXTURE_RGB_ARB:
        *value = gdi_config_attrib(format, EGL_BIND_TO_TEXTURE_RGB);
        return TRUE;
    case WGL_BIND_TO_TEXTURE_RGBA_ARB:
        *value = gdi_config_attrib(format, EGL_BIND_TO_TEXTURE_RGBA);
        return TRUE;
    }
    return FALSE;
}

BOOL wglGetPixelFormatAttribivARB(HDC hdc, int format, int plane, unsigned int count,
    const int *attribs, int *values)
{
    unsigned int i;

    if (plane != 0)
        return FALSE;
    for (i = 0; i < count; i++)
        if (!format_attrib(format, attribs[i], &values[i]))
            return FALSE;
    return TRUE;
}

BOOL wglGetPixelFormatAttribfvARB(HDC hdc, int format, int plane, unsigned int count,
    const int *attribs, float *values)
{
    unsigned int i;
    int value;

    if (plane != 0)
        return FALSE;
    for (i = 0; i < count; i++) {
        if (!format_attrib(format, attribs[i], &value))
            return FALSE;
        values[i] = value;
    }
    return TRUE;
}

/* Whether a format meets one attribute: the bit counts are minimums, and the bits to spare add
 * to the cost; every other attribute must match exactly. */
static BOOL meets(int format, int attrib, int wanted, int *cost)
{
    int value;

    if (!format_attrib(format, attrib, &value))
        return FALSE;
    if (attrib >= WGL_COLOR_BITS_ARB && attrib <= WGL_STENCIL_BITS_ARB) {
        *cost += value - wanted;
        return value >= wanted;
    }
    return value == wanted;
}

/* The formats that meet both attribute lists, fewest bits to spare first. */
BOOL wglChoosePixelFormatARB(HDC hdc, const int *int_attribs, const float *float_attribs,
    unsigned int max_formats, int *formats, unsigned int *count)
{
    int chosen[256], costs[256], format, cost, i, n = 0;
    BOOL ok;

    for (format = 1; format <= gdi_format_count(); format++) {
        cost = 0;
        ok = TRUE;
        for (i = 0; ok && int_attribs && int_attribs[i]; i += 2)
            ok = meets(format, int_attribs[i], int_attribs[i + 1], &cost);
        for (i = 0; ok && float_attribs && float_attribs[i]; i += 2)
            ok = meets(format, (int)float_attribs[i], (int)float_attribs[i + 1], &cost);
        if (!ok)
            continue;
        for (i = n++; i > 0 && costs[i - 1] > cost; i--) {
            chosen[i] = chosen[i - 1];
            costs[i] = costs[i - 1];
        }
        chosen[i] = format;
        costs[i] = cost;
    }
    for (i = 0; i < n && i < (int)max_formats; i++)
        formats[i] = chosen[i];
    *count = i;
    return TRUE;
}

void *wglCreatePbufferARB(HDC hdc, int format, int width, int height, const int *attribs)
{
    EGLint size[] = { EGL_WIDTH, width, EGL_HEIGHT, height, EGL_NONE };
    struct pbuffer *pbuffer;
    EGLSurface surface;

    if (!gdi_config(format))
        return NULL;
    surface = eglCreatePbufferSurface(gdi_display(), gdi_config(format), size);
    if (surface == EGL_NO_SURFACE)
        return NULL;
    pbuffer = calloc(1, sizeof *pbuffer);
    pbuffer->texture_format = pbuffer->texture_target = WGL_NO_TEXTURE_ARB;
    pbuffer->face = WGL_TEXTURE_CUBE_MAP_POSITIVE_X_ARB;
    for (; attribs && attribs[0]; attribs += 2) {
        if (attribs[0] == WGL_TEXTURE_FORMAT_ARB)
            pbuffer->texture_format = attribs[1];
        else if (attribs[0] == WGL_TEXTURE_TARGET_ARB)
            pbuffer->texture_target = attribs[1];
    }
    /* The pbuffer's DC is a handle of the stand-in's own: its record's address. */
    pbuffer->dc = gdi_add_dc(NULL, format, surface);
    pbuffer->dc->handle = pbuffer->dc;
    return pbuffer;
}

HDC wglGetPbufferDCARB(void *handle)
{
    struct pbuffer *pbuffer = handle;

    return pbuffer->dc->handle;
}

int wglReleasePbufferDCARB(void *handle, HDC hdc)
{
    struct pbuffer *pbuffer = handle;

    return hdc == pbuffer->dc->handle;
}

BOOL wglDestroyPbufferARB(void *handle)
{
    struct pbuffer *pbuffer = handle;

    eglDestroySurface(gdi_display(), pbuffer->dc->surface);
    gdi_remove_dc(pbuffer->dc);
    free(pbuffer);
    return TRUE;
}

BOOL wglQueryPbufferARB(void *handle, int attrib, int *value)
{
    struct pbuffer *pbuffer = handle;

    if (attrib == WGL_PBUFFER_LOST_ARB)
        *value = FALSE;
    else if (attrib == WGL_PBUFFER_WIDTH_ARB)
        eglQuerySurface(gdi_display(), pbuffer->dc->surface, EGL_WIDTH, value);
    else if (attrib == WGL_PBUFFER_HEIGHT_ARB)
        eglQuerySurface(gdi_display(), pbuffer->dc->surface, EGL_HEIGHT, value);
    else
        return FALSE;
    return TRUE;
}

/* EGL binds a pbuffer to a texture for OpenGL ES only, so the pbuffer's colour buffer becomes
 * the image of the texture bound to the pbuffer's target by a copy, which the current context
 * reads from the pbuffer. */
BOOL wglBindTexImageARB(void *handle, int buffer)
{
    struct pbuffer *pbuffer = handle;
    struct dc *draw, *read;
    EGLint width, height;
    GLenum format = pbuffer->texture_format == WGL_TEXTURE_RGBA_ARB ? GL_RGBA : GL_RGB;

    if (!current || pbuffer->texture_format == WGL_NO_TEXTURE_ARB)
        return FALSE;
    draw = gdi_find_dc(current_draw);
    read = gdi_find_dc(current_read);
    if (!eglMakeCurrent(gl_display(), draw->surface, pbuffer->dc->surface, current->egl))
        return FALSE;
    eglQuerySurface(gdi_display(), pbuffer->dc->surface, EGL_WIDTH, &width);
    eglQuerySurface(gdi_display(), pbuffer->dc->surface, EGL_HEIGHT, &height);
    if (pbuffer->texture_target == WGL_TEXTURE_1D_ARB)
        glCopyTexImage1D(GL_TEXTURE_1D, pbuffer->level, format, 0, 0, width, 0);
    else if (pbuffer->texture_target == WGL_TEXTURE_2D_ARB)
        glCopyTexImage2D(GL_TEXTURE_2D, pbuffer->level, format, 0, 0, width, height, 0);
    else
        glCopyTexImage2D(GL_TEXTURE_CUBE_MAP_POSITIVE_X + pbuffer->face
            - WGL_TEXTURE_CUBE_MAP_POSITIVE_X_ARB, pbuffer->level, format, 0, 0, width, height, 0);
    eglMakeCurrent(gl_display(), draw->surface, read->surface, current->egl);
    return TRUE;
}

/* The texture holds a copy, so there is nothing to let go of. */
BOOL wglReleaseTexImageARB(void *handle, int buffer)
{
    return TRUE;
}

BOOL wglSetPbufferAttribARB(void *handle, const int *attribs)
{
    struct pbuffer *pbuffer = handle;

    for (; attribs && attribs[0]; attribs += 2) {
        if (attribs[0] == WGL_MIPMAP_LEVEL_ARB)
            pbuffer->level = attribs[1];
        else if (attribs[0] == WGL_CUBE_MAP_FACE_ARB)
            pbuffer->face = attribs[1];
    }
    return TRUE;
}

/* A buffer region keeps the colour, depth or stencil rectangle of the current context's DC,
 * read with glReadPixels and drawn back with glDrawPixels. */
void *wglCreateBufferRegionARB(HDC hdc, int plane, unsigned int type)
{
    struct region *region;

    if (plane != 0 || !gdi_find_dc(hdc))
        return NULL;
    region = calloc(1, sizeof *region);
    region->type = type;
    return region;
}

void wglDeleteBufferRegionARB(void *handle)
{
    struct region *region = handle;

    free(region->color);
    free(region->depth);
    free(region->stencil);
    free(region);
}

BOOL wglSaveBufferRegionARB(void *handle, int x, int y, int width, int height)
{
    struct region *region = handle;
    size_t pixels = (size_t)width * height;

    region->x = x;
    region->y = y;
    region->width = width;
    region->height = height;
    region->color = realloc(region->color, pixels * 4);
    region->depth = realloc(region->depth, pixels * 4);
    region->stencil = realloc(region->stencil, pixels);
    glPushClientAttrib(GL_CLIENT_PIXEL_STORE_BIT);
    glPixelStorei(GL_PACK_ALIGNMENT, 1);
    glPixelStorei(GL_PACK_ROW_LENGTH, 0);
    if (region->type & (WGL_FRONT_COLOR_BUFFER_BIT_ARB | WGL_BACK_COLOR_BUFFER_BIT_ARB))
        glReadPixels(x, y, width, height, GL_RGBA, GL_UNSIGNED_BYTE, region->color);
    if (region->type & WGL_DEPTH_BUFFER_BIT_ARB)
        glReadPixels(x, y, width, height, GL_DEPTH_COMPONENT, GL_FLOAT, region->depth);
    if (region->type & WGL_STENCIL_BUFFER_BIT_ARB)
        glReadPixels(x, y, width, height, GL_STENCIL_INDEX, GL_UNSIGNED_BYTE, region->stencil);
    glPopClientAttrib();
    return TRUE;
}

/* Draws the saved pixels from (x_src, y_src), in the window coordinates they were saved from,
 * back at (x, y), past the tests and blending that would change them. */
BOOL wglRestoreBufferRegionARB(void *handle, int x, int y, int width, int height, int x_src,
    int y_src)
{
    struct region *region = handle;

    if (!region->color)
        return FALSE;
    glPushAttrib(GL_ENABLE_BIT | GL_CURRENT_BIT | GL_COLOR_BUFFER_BIT | GL_DEPTH_BUFFER_BIT);
    glPushClientAttrib(GL_CLIENT_PIXEL_STORE_BIT);
    glPixelStorei(GL_UNPACK_ALIGNMENT, 1);
    glPixelStorei(GL_UNPACK_ROW_LENGTH, region->width);
    glPixelStorei(GL_UNPACK_SKIP_PIXELS, x_src - region->x);
    glPixelStorei(GL_UNPACK_SKIP_ROWS, y_src - region->y);
    glDisable(GL_BLEND);
    glDisable(GL_ALPHA_TEST);
    glDisable(GL_DEPTH_TEST);
    glDisable(GL_STENCIL_TEST);
    glWindowPos2i(x, y);
    if (region->type & (WGL_FRONT_COLOR_BUFFER_BIT_ARB | WGL_BACK_COLOR_BUFFER_BIT_ARB))
        glDrawPixels(width, height, GL_RGBA, GL_UNSIGNED_BYTE, region->color);
    if (region->type & WGL_STENCIL_BUFFER_BIT_ARB)
        glDrawPixels(width, height, GL_STENCIL_INDEX, GL_UNSIGNED_BYTE, region->stencil);
    if (region->type & WGL_DEPTH_BUFFER_BIT_ARB) {
        /* Depth is written only where the depth test passes. */
        glEnable(GL_DEPTH_TEST);
        glDepthFunc(GL_ALWAYS);
        glDepthMask(GL_TRUE);
        glColorMask(GL_FALSE, GL_FALSE, GL_FALSE, GL_FALSE);
        glDrawPixels(width, height, GL_DEPTH_COMPONENT, GL_FLOAT, region->depth);
    }
    glPopClientAttrib();
    glPopAttrib();
    return TRUE;
}

PROC wglGetProcAddress(const char *name)
{
    static const struct {
        const char *name;
        void *function;
    } own[] = {
        { "wglBindTexImageARB", wglBindTexImageARB },
        { "wglChoosePixelFormatARB", wglChoosePixelFormatARB },
        { "wglCreateBufferRegionARB", wglCreateBufferRegionARB },
        { "wglCreateContextAttribsARB", wglCreateContextAttribsARB },
        { "wglCreatePbufferARB", wglCreatePbufferARB },
        { "wglDeleteBufferRegionARB", wglDeleteBufferRegionARB },
        { "wglDestroyPbufferARB", wglDestroyPbufferARB },
        { "wglGetCurrentReadDCARB", wglGetCurrentReadDCARB },
        { "wglGetExtensionsStringARB", wglGetExtensionsStringARB },
        { "wglGetPbufferDCARB", wglGetPbufferDCARB },
        { "wglGetPixelFormatAttribfvARB", wglGetPixelFormatAttribfvARB },
        { "wglGetPixelFormatAttribivARB", wglGetPixelFormatAttribivARB },
        { "wglMakeContextCurrentARB", wglMakeContextCurrentARB },
        { "wglQueryPbufferARB", wglQueryPbufferARB },
        { "wglReleasePbufferDCARB", wglReleasePbufferDCARB },
        { "wglReleaseTexImageARB", wglReleaseTexImageARB },
        { "wglRestoreBufferRegionARB", wglRestoreBufferRegionARB },
        { "wglSaveBufferRegionARB", wglSaveBufferRegionARB },
        { "wglSetPbufferAttribARB", wglSetPbufferAttribARB },
    };
    size_t i;

    for (i = 0; i < sizeof own / sizeof *own; i++)
        if (!strcmp(own[i].name, name))
            return (PROC)own[i].function;
    /* EGL's lookup hands out a dispatch stub for any name beginning with "gl", so only the
     * functions that libGL knows are looked up. */
    if (!wglGetDefaultProcAddress(name))
        return NULL;
    return (PROC)eglGetProcAddress(name);
}

/*
 * Stand-in for Windows' gdi32 on Linux: the pixel-format and SwapBuffers calls that the library
 * imports from gdi32, on one EGL display of Mesa's surfaceless platform. It is not GDI: it
 * keeps only device contexts and their pixel formats. A pixel format is one of the EGL configs
 * that support pbuffers and desktop GL, numbered from 1. A window's DC is any non-zero handle
 * the host hands in (on Windows, GetDC of a window); when its pixel format is set it gets an
 * offscreen pbuffer surface of WINDOW_WIDTH x WINDOW_HEIGHT pixels.
 */
#include <GL/gl.h>
#include <stdlib.h>
#include <string.h>
#include "stubs.h"

#define PFD_DRAW_TO_WINDOW 0x00000004
#define PFD_SUPPORT_OPENGL 0x00000020
#define MAX_FORMATS 256

static EGLDisplay display = EGL_NO_DISPLAY;
static EGLConfig configs[MAX_FORMATS];
static EGLint config_count;
static struct dc *dcs;

EGLDisplay gdi_display(void)
{
    static const EGLint wanted[] = {
        EGL_SURFACE_TYPE, EGL_PBUFFER_BIT, EGL_RENDERABLE_TYPE, EGL_OPENGL_BIT, EGL_NONE
    };

    if (display == EGL_NO_DISPLAY) {
        display = eglGetPlatformDisplay(EGL_PLATFORM_SURFACELESS_MESA, EGL_DEFAULT_DISPLAY, NULL);
        eglInitialize(display, NULL, NULL);
        eglChooseConfig(display, wanted, configs, MAX_FORMATS, &config_count);
    }
    return display;
}

int gdi_format_count(void)
{
    gdi_display();
    return config_count;
}

EGLConfig gdi_config(int format)
{
    return format >= 1 && format <= gdi_format_count() ? configs[format - 1] : NULL;
}

EGLint gdi_config_attrib(int format, EGLint attrib)
{
    EGLint value = 0;

    eglGetConfigAttrib(gdi_display(), gdi_config(format), attrib, &value);
    return value;
}

/* The colour bits count alpha too, as Windows' drivers count them. */
void gdi_describe(int format, PIXELFORMATDESCRIPTOR *pfd)
{
    int red = gdi_config_attrib(format, EGL_RED_SIZE);
    int green = gdi_config_attrib(format, EGL_GREEN_SIZE);
    int blue = gdi_config_attrib(format, EGL_BLUE_SIZE);

    memset(pfd, 0, sizeof *pfd);
    pfd->nSize = sizeof *pfd;
    pfd->nVersion = 1;
    /* A pbuffer has one colour buffer, so no format is double-buffered. */
    pfd->dwFlags = PFD_DRAW_TO_WINDOW | PFD_SUPPORT_OPENGL;
    pfd->cRedBits = red;
    pfd->cRedShift = green + blue;
    pfd->cGreenBits = green;
    pfd->cGreenShift = blue;
    pfd->cBlueBits = blue;
    pfd->cAlphaBits = gdi_config_attrib(format, EGL_ALPHA_SIZE);
    pfd->cAlphaShift = red + green + blue;
    pfd->cColorBits = red + green + blue + pfd->cAlphaBits;
    pfd->cDepthBits = gdi_config_attrib(format, EGL_DEPTH_SIZE);
    pfd->cStencilBits = gdi_config_attrib(format, EGL_STENCIL_SIZE);
}

struct dc *gdi_find_dc(HDC hdc)
{
    struct dc *dc;

    for (dc = dcs; dc && dc->handle != hdc; dc = dc->next)
        ;
    return dc;
}

struct dc *gdi_add_dc(HDC hdc, int format, EGLSurface surface)
{
    struct dc *dc = calloc(1, sizeof *dc);

    dc->handle = hdc;
    dc->format = format;
    dc->surface = surface;
    dc->next = dcs;
    dcs = dc;
    return dc;
}

void gdi_remove_dc(struct dc *dc)
{
    struct dc **link;

    for (link = &dcs; *link != dc; link = &(*link)->next)
        ;
    *link = dc->next;
    free(dc);
}

/* Bits missing from a format weigh more than bits to spare. */
static int bits_cost(int wanted, int have)
{
    return have < wanted ? (wanted - have) * 256 : have - wanted;
}

int ChoosePixelFormat(HDC hdc, const PIXELFORMATDESCRIPTOR *wanted)
{
    PIXELFORMATDESCRIPTOR have;
    int format, cost, best = 0, best_cost = 0;

    for (format = 1; format <= gdi_format_count(); format++) {
        gdi_describe(format, &have);
        cost = bits_cost(wanted->cColorBits, have.cColorBits)
            + bits_cost(wanted->cAlphaBits, have.cAlphaBits)
            + bits_cost(wanted->cDepthBits, have.cDepthBits)
            + bits_cost(wanted->cStencilBits, have.cStencilBits);
        if (!best || cost < best_cost) {
            best = format;
            best_cost = cost;
        }
    }
    return best;
}

int DescribePixelFormat(HDC hdc, int format, unsigned int bytes, PIXELFORMATDESCRIPTOR *pfd)
{
    if (pfd) {
        if (!gdi_config(format) || bytes < sizeof *pfd)
            return 0;
        gdi_describe(format, pfd);
    }
    return gdi_format_count();
}

int GetPixelFormat(HDC hdc)
{
    struct dc *dc = gdi_find_dc(hdc);

    return dc ? dc->format : 0;
}

/* A DC's pixel format is set once, as on Windows. */
BOOL SetPixelFormat(HDC hdc, int format, const PIXELFORMATDESCRIPTOR *pfd)
{
    static const EGLint size[] = { EGL_WIDTH, WINDOW_WIDTH, EGL_HEIGHT, WINDOW_HEIGHT, EGL_NONE };
    struct dc *dc = gdi_find_dc(hdc);
    EGLSurface surface;

    if (dc)
        return dc->format == format;
    if (!hdc || !gdi_config(format))
        return FALSE;
    surface = eglCreatePbufferSurface(gdi_display(), gdi_config(format), size);
    if (surface == EGL_NO_SURFACE)
        return FALSE;
    gdi_add_dc(hdc, format, surface);
    return TRUE;
}

/* Pbuffers have a single colour buffer: there is nothing to show, so a swap only flushes. */
BOOL SwapBuffers(HDC hdc)
{
    if (!gdi_find_dc(hdc))
        return FALSE;
    glFlush();
    return TRUE;
}

/*
 * Shared part of the stand-in for Windows' gdi32 and opengl32 (see gdi32.c and opengl32.c):
 * the Win32 types they take and the device contexts that gdi32.c keeps for opengl32.c.
 */
#ifndef STUBS_H
#define STUBS_H

#include <EGL/egl.h>
#include <EGL/eglext.h>
#include <stdint.h>

typedef int BOOL;
typedef void *HDC;
#define TRUE 1
#define FALSE 0

/* The size of the offscreen surface that a window's DC gets with its pixel format. */
#define WINDOW_WIDTH 256
#define WINDOW_HEIGHT 256

typedef struct {
    uint16_t nSize, nVersion;
    uint32_t dwFlags;
    uint8_t iPixelType, cColorBits, cRedBits, cRedShift, cGreenBits, cGreenShift, cBlueBits,
        cBlueShift, cAlphaBits, cAlphaShift, cAccumBits, cAccumRedBits, cAccumGreenBits,
        cAccumBlueBits, cAccumAlphaBits, cDepthBits, cStencilBits, cAuxBuffers, iLayerType,
        bReserved;
    uint32_t dwLayerMask, dwVisibleMask, dwDamageMask;
} PIXELFORMATDESCRIPTOR;

/* A device context: a window's, or a pbuffer's, with the EGL surface it draws to. */
struct dc {
    HDC handle;
    int format;
    EGLSurface surface;
    struct dc *next;
};

EGLDisplay gdi_display(void);
int gdi_format_count(void);
/* The EGL config of a pixel format, or NULL when the number is not one. */
EGLConfig gdi_config(int format);
EGLint gdi_config_attrib(int format, EGLint attrib);
void gdi_describe(int format, PIXELFORMATDESCRIPTOR *pfd);
struct dc *gdi_find_dc(HDC hdc);
struct dc *gdi_add_dc(HDC hdc, int format, EGLSurface surface);
void gdi_remove_dc(struct dc *dc);
BOOL SwapBuffers(HDC hdc);

#endif

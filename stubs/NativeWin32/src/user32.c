/*
 * Stands in for the Windows user32.dll entry points that Mono does not provide and that
 * OwnDrawControl calls: GetScrollInfo, SetScrollInfo, ShowScrollBar, ScrollWindow, PostMessage,
 * GetActiveWindow and SendMessageA. OwnDrawControl.dll.config maps user32.dll here (on
 * non-Windows systems only), so the callers stay as they are.
 *
 * Window handles under Mono are the toolkit's own handles, not native windows, so nothing here
 * can reach a window. What can be kept is kept per handle: the scroll information a control
 * stores with SetScrollInfo comes back from GetScrollInfo, and the rectangle stored with
 * EM_SETRECT comes back from EM_GETRECT.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <pthread.h>

#define EXPORT __attribute__((visibility("default")))

/* SCROLLINFO.fMask bits */
#define SIF_RANGE 0x1
#define SIF_PAGE 0x2
#define SIF_POS 0x4
#define SIF_TRACKPOS 0x10

/* Edit control messages for the formatting rectangle */
#define EM_GETRECT 0xB2
#define EM_SETRECT 0xB3

typedef struct
{
    uint32_t cbSize;
    uint32_t fMask;
    int32_t nMin;
    int32_t nMax;
    uint32_t nPage;
    int32_t nPos;
    int32_t nTrackPos;
} SCROLLINFO;

typedef struct
{
    int32_t v[4];
} RECT4;

/* One entry per (window, bar) for scroll information, and per window for the edit rectangle. */
typedef struct Entry
{
    void *hwnd;
    int kind;
    SCROLLINFO si;
    RECT4 rect;
    struct Entry *next;
} Entry;

/* kind: the scroll bar number (SB_HORZ 0, SB_VERT 1, SB_CTL 2), or KIND_EDITRECT. */
#define KIND_EDITRECT 100

static Entry *entries = NULL;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

/* Finds the entry, creating a zeroed one when create is set. Call with the lock held. */
static Entry *find_entry(void *hwnd, int kind, int create)
{
    Entry *e;
    for (e = entries; e != NULL; e = e->next)
    {
        if (e->hwnd == hwnd && e->kind == kind)
        {
            return e;
        }
    }
    if (!create)
    {
        return NULL;
    }
    e = (Entry *)calloc(1, sizeof(Entry));
    if (e == NULL)
    {
        return NULL;
    }
    e->hwnd = hwnd;
    e->kind = kind;
    e->next = entries;
    entries = e;
    return e;
}

/*
 * Stores the fields fMask names and keeps them consistent the way Windows does: the page is at
 * most the range (nMax - nMin + 1) and the position lies between nMin and nMax - nPage + 1.
 * Returns the position now stored.
 */
EXPORT int32_t SetScrollInfo(void *hwnd, int32_t bar, SCROLLINFO *si, int32_t redraw)
{
    int32_t pos;
    int32_t maxPos;
    int64_t range;
    Entry *e;
    (void)redraw;
    if (si == NULL)
    {
        return 0;
    }
    pthread_mutex_lock(&lock);
    e = find_entry(hwnd, bar, 1);
    if (e == NULL)
    {
        pthread_mutex_unlock(&lock);
        return 0;
    }
    if (si->fMask & SIF_RANGE)
    {
        e->si.nMin = si->nMin;
        e->si.nMax = si->nMax;
    }
    if (si->fMask & SIF_PAGE)
    {
        e->si.nPage = si->nPage;
    }
    if (si->fMask & SIF_POS)
    {
        e->si.nPos = si->nPos;
    }
    range = (int64_t)e->si.nMax - e->si.nMin + 1;
    if (range < 0)
    {
        range = 0;
    }
    if ((int64_t)e->si.nPage > range)
    {
        e->si.nPage = (uint32_t)range;
    }
    maxPos = e->si.nMax - (e->si.nPage > 0 ? (int32_t)e->si.nPage - 1 : 0);
    if (e->si.nPos > maxPos)
    {
        e->si.nPos = maxPos;
    }
    if (e->si.nPos < e->si.nMin)
    {
        e->si.nPos = e->si.nMin;
    }
    e->si.nTrackPos = e->si.nPos;
    pos = e->si.nPos;
    pthread_mutex_unlock(&lock);
    return pos;
}

/*
 * Copies back the fields fMask names from what SetScrollInfo stored. Returns 0 (FALSE) and
 * leaves si as it is when nothing was stored for this window and bar.
 */
EXPORT int32_t GetScrollInfo(void *hwnd, int32_t bar, SCROLLINFO *si)
{
    Entry *e;
    if (si == NULL)
    {
        return 0;
    }
    pthread_mutex_lock(&lock);
    e = find_entry(hwnd, bar, 0);
    if (e == NULL)
    {
        pthread_mutex_unlock(&lock);
        return 0;
    }
    if (si->fMask & SIF_RANGE)
    {
        si->nMin = e->si.nMin;
        si->nMax = e->si.nMax;
    }
    if (si->fMask & SIF_PAGE)
    {
        si->nPage = e->si.nPage;
    }
    if (si->fMask & SIF_POS)
    {
        si->nPos = e->si.nPos;
    }
    if (si->fMask & SIF_TRACKPOS)
    {
        si->nTrackPos = e->si.nTrackPos;
    }
    pthread_mutex_unlock(&lock);
    return 1;
}

/* There is no native scroll bar to show or hide; the call succeeds. */
EXPORT int32_t ShowScrollBar(void *hwnd, int32_t bar, int32_t show)
{
    (void)hwnd;
    (void)bar;
    (void)show;
    return 1;
}

/* No native window to scroll: reports failure (0). */
EXPORT int32_t ScrollWindow(void *hwnd, int32_t x, int32_t y, void *rect, void *clipRect)
{
    (void)hwnd;
    (void)x;
    (void)y;
    (void)rect;
    (void)clipRect;
    return 0;
}

/* No native message queue to post to: reports failure (0). The arguments follow the caller's
 * declaration (hwnd, msg, bar, pos, extra). */
EXPORT int32_t PostMessage(void *hwnd, int32_t msg, int16_t bar, int16_t pos, int32_t extra)
{
    (void)hwnd;
    (void)msg;
    (void)bar;
    (void)pos;
    (void)extra;
    return 0;
}

/* No native window is active: returns NULL. */
EXPORT void *GetActiveWindow(void)
{
    return NULL;
}

/*
 * EM_SETRECT stores the four integers lParam points to for this window and EM_GETRECT copies the
 * stored ones back (it leaves lParam as it is when none were stored). Every other message does
 * nothing. Returns 0.
 */
EXPORT intptr_t SendMessageA(void *hwnd, int32_t msg, intptr_t wParam, void *lParam)
{
    Entry *e;
    (void)wParam;
    if ((msg != EM_SETRECT && msg != EM_GETRECT) || lParam == NULL)
    {
        return 0;
    }
    pthread_mutex_lock(&lock);
    e = find_entry(hwnd, KIND_EDITRECT, msg == EM_SETRECT);
    if (e != NULL)
    {
        if (msg == EM_SETRECT)
        {
            memcpy(&e->rect, lParam, sizeof(RECT4));
        }
        else
        {
            memcpy(lParam, &e->rect, sizeof(RECT4));
        }
    }
    pthread_mutex_unlock(&lock);
    return 0;
}

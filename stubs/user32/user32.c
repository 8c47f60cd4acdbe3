/*
 * Stand-in for the parts of Windows' user32.dll that the program calls for its global keyboard
 * and mouse hooks, SendInput and WM_APPCOMMAND, built as libuser32.so beside CyreRel.exe, where
 * Mono finds it for DllImport("user32.dll"). It works on the X display named by DISPLAY:
 * - SetWindowsHookExW (WH_KEYBOARD_LL, WH_MOUSE_LL) listens to the display's raw input (XInput2
 *   raw key, button and motion events on the root window); GetMessageW waits for that input and
 *   calls the hook procedures with Windows' message ids, KBDLLHOOKSTRUCT and MSLLHOOKSTRUCT.
 *   X delivers an event to the other windows whatever a hook returns: a hook cannot swallow input.
 * - SendInput presses and releases keys through XTest; SendMessageW's WM_APPCOMMAND presses the
 *   matching media key (XF86 audio keys).
 */
#include <stdint.h>
#include <stddef.h>
#include <X11/Xlib.h>
#include <X11/XKBlib.h>
#include <X11/keysym.h>
#include <X11/XF86keysym.h>
#include <X11/extensions/XInput2.h>
#include <X11/extensions/XTest.h>

#define WH_KEYBOARD_LL 13
#define WH_MOUSE_LL 14
#define WM_KEYDOWN 0x0100
#define WM_KEYUP 0x0101
#define WM_MOUSEMOVE 0x0200
#define WM_APPCOMMAND 0x0319
#define INPUT_KEYBOARD 1
#define KEYEVENTF_KEYUP 0x0002

typedef intptr_t (*HOOKPROC)(int nCode, uintptr_t wParam, intptr_t lParam);

typedef struct { uint32_t vkCode, scanCode, flags, time; uintptr_t dwExtraInfo; } KBDLLHOOKSTRUCT;
typedef struct { int32_t x, y; uint32_t mouseData, flags, time; uintptr_t dwExtraInfo; } MSLLHOOKSTRUCT;
typedef struct { uint16_t wVk, wScan; uint32_t dwFlags, time; uintptr_t dwExtraInfo; } KEYBDINPUT;
typedef struct { int32_t dx, dy; uint32_t mouseData, dwFlags, time; uintptr_t dwExtraInfo; } MOUSEINPUT;
typedef struct { uint32_t type; union { MOUSEINPUT mi; KEYBDINPUT ki; } u; } INPUT;

static Display *hook_display;
static Display *send_display;
static int xi_opcode;
static HOOKPROC hooks[2]; /* [0] keyboard, [1] mouse */

void *SetWindowsHookExW(int idHook, HOOKPROC lpfn, void *hMod, uint32_t dwThreadId)
{
    if (idHook != WH_KEYBOARD_LL && idHook != WH_MOUSE_LL) return NULL;
    if (!hook_display) {
        int event, error, major = 2, minor = 2;
        Display *display = XOpenDisplay(NULL);
        if (!display) return NULL;
        if (!XQueryExtension(display, "XInputExtension", &xi_opcode, &event, &error)
            || XIQueryVersion(display, &major, &minor) != Success) {
            XCloseDisplay(display);
            return NULL;
        }
        unsigned char bits[XIMaskLen(XI_LASTEVENT)] = { 0 };
        XIEventMask mask = { XIAllMasterDevices, sizeof(bits), bits };
        XISetMask(bits, XI_RawKeyPress);
        XISetMask(bits, XI_RawKeyRelease);
        XISetMask(bits, XI_RawButtonPress);
        XISetMask(bits, XI_RawButtonRelease);
        XISetMask(bits, XI_RawMotion);
        XISelectEvents(display, DefaultRootWindow(display), &mask, 1);
        XFlush(display);
        hook_display = display;
    }
    int slot = idHook == WH_MOUSE_LL;
    hooks[slot] = lpfn;
    return &hooks[slot];
}

int UnhookWindowsHookEx(void *hhk)
{
    if (hhk != &hooks[0] && hhk != &hooks[1]) return 0;
    *(HOOKPROC *)hhk = NULL;
    return 1;
}

intptr_t CallNextHookEx(void *hhk, int nCode, uintptr_t wParam, intptr_t lParam)
{
    return 0;
}

static uint32_t virtual_key(KeySym keysym)
{
    if (keysym >= XK_a && keysym <= XK_z) return (uint32_t)(keysym - XK_a + 'A');
    return keysym < 0x80 ? (uint32_t)keysym : 0;
}

static void call_mouse_hook(uint32_t message, uint32_t mouseData, uint32_t time)
{
    Window root, child;
    int x = 0, y = 0, wx, wy;
    unsigned int buttons;
    XQueryPointer(hook_display, DefaultRootWindow(hook_display), &root, &child, &x, &y, &wx, &wy, &buttons);
    MSLLHOOKSTRUCT data = { x, y, mouseData, 0, time, 0 };
    hooks[1](0, message, (intptr_t)&data);
}

/* X buttons: 1 left, 2 middle, 3 right, 4 and 5 wheel up and down, 6 and 7 wheel left and right,
 * 8 and 9 the thumb buttons (Windows' X buttons 1 and 2). */
static void mouse_button(int button, int press, uint32_t time)
{
    static const uint32_t down[] = { 0, 0x0201, 0x0207, 0x0204 };
    if (button >= 1 && button <= 3)
        call_mouse_hook(press ? down[button] : down[button] + 1, 0, time);
    else if (button >= 4 && button <= 7 && press)
        call_mouse_hook(button <= 5 ? 0x020A : 0x020E, (uint32_t)(uint16_t)(button % 2 ? -120 : 120) << 16, time);
    else if (button == 8 || button == 9)
        call_mouse_hook(press ? 0x020B : 0x020C, (uint32_t)(button - 7) << 16, time);
}

int GetMessageW(void *lpMsg, void *hWnd, uint32_t wMsgFilterMin, uint32_t wMsgFilterMax)
{
    if (!hook_display) return -1;
    for (;;) {
        XEvent event;
        XNextEvent(hook_display, &event);
        XGenericEventCookie *cookie = &event.xcookie;
        if (cookie->type != GenericEvent || cookie->extension != xi_opcode
            || !XGetEventData(hook_display, cookie)) continue;
        XIRawEvent *raw = cookie->data;
        uint32_t time = (uint32_t)raw->time;
        if ((cookie->evtype == XI_RawKeyPress || cookie->evtype == XI_RawKeyRelease) && hooks[0]) {
            KeySym keysym = XkbKeycodeToKeysym(hook_display, (KeyCode)raw->detail, 0, 0);
            KBDLLHOOKSTRUCT data = { virtual_key(keysym), (uint32_t)raw->detail - 8,
                                     cookie->evtype == XI_RawKeyRelease ? 0x80 : 0, time, 0 };
            hooks[0](0, cookie->evtype == XI_RawKeyPress ? WM_KEYDOWN : WM_KEYUP, (intptr_t)&data);
        } else if (hooks[1]) {
            if (cookie->evtype == XI_RawMotion)
                call_mouse_hook(WM_MOUSEMOVE, 0, time);
            else if (cookie->evtype == XI_RawButtonPress || cookie->evtype == XI_RawButtonRelease)
                mouse_button(raw->detail, cookie->evtype == XI_RawButtonPress, time);
        }
        XFreeEventData(hook_display, cookie);
    }
}

static void press_keysym(KeySym keysym, int press)
{
    if (!send_display && !(send_display = XOpenDisplay(NULL))) return;
    KeyCode keycode = XKeysymToKeycode(send_display, keysym);
    if (keycode) XTestFakeKeyEvent(send_display, keycode, press, CurrentTime);
    XFlush(send_display);
}

static KeySym keysym_of_virtual_key(uint16_t vk)
{
    switch (vk) {
    case 0x09: return XK_Tab;
    case 0x0D: return XK_Return;
    case 0x11: return XK_Control_L;
    case 0x12: return XK_Alt_L;
    case 0x1B: return XK_Escape;
    case 0x5B: return XK_Super_L;
    case 0xA6: return XF86XK_Back;
    case 0xAD: return XF86XK_AudioMute;
    case 0xAE: return XF86XK_AudioLowerVolume;
    case 0xAF: return XF86XK_AudioRaiseVolume;
    case 0xB0: return XF86XK_AudioNext;
    case 0xB1: return XF86XK_AudioPrev;
    case 0xB3: return XF86XK_AudioPlay;
    }
    if (vk >= 'A' && vk <= 'Z') return XK_a + (vk - 'A');
    return NoSymbol;
}

uint32_t SendInput(uint32_t nInputs, INPUT *pInputs, int cbSize)
{
    if (cbSize != (int)sizeof(INPUT)) return 0;
    uint32_t sent = 0;
    for (; sent < nInputs; sent++) {
        if (pInputs[sent].type != INPUT_KEYBOARD) break;
        KeySym keysym = keysym_of_virtual_key(pInputs[sent].u.ki.wVk);
        press_keysym(keysym, !(pInputs[sent].u.ki.dwFlags & KEYEVENTF_KEYUP));
    }
    return sent;
}

/* WM_APPCOMMAND carries the command in the high word of lParam, less the device bits. */
intptr_t SendMessageW(void *hWnd, uint32_t Msg, uintptr_t wParam, intptr_t lParam)
{
    if (Msg != WM_APPCOMMAND) return 0;
    static const uint16_t media_keys[] = { [8] = 0xAD, [9] = 0xAE, [10] = 0xAF, [11] = 0xB0, [12] = 0xB1, [14] = 0xB3 };
    unsigned command = ((uintptr_t)lParam >> 16) & 0x0FFF;
    if (command >= sizeof(media_keys) / sizeof(media_keys[0]) || !media_keys[command]) return 0;
    KeySym keysym = keysym_of_virtual_key(media_keys[command]);
    press_keysym(keysym, 1);
    press_keysym(keysym, 0);
    return 1;
}

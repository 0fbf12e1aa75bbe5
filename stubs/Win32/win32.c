/*
 * Stand-in for the few user32, shell32 and kernel32 functions the client P/Invokes
 * (clipboard viewer chain, window messages and lookups, shell icons, last error).
 * Windows is not here: every function finds nothing and changes nothing, answering
 * the value its callers read as "none" or "failed".
 * Mapped by TeldaFen.Client.dll.config with Mono's <dllmap>.
 */
#include <stdint.h>

int32_t SetClipboardViewer(int32_t hwnd) { return 0; }
int32_t ChangeClipboardChain(void *remove, void *next) { return 0; }
intptr_t SendMessage(void *hwnd, int32_t msg, intptr_t wparam, intptr_t lparam) { return 0; }
void *FindWindow(const char *cls, const char *name) { return 0; }
void *FindWindowEx(void *parent, void *after, const char *cls, const char *name) { return 0; }
int32_t EnumWindows(void *callback, uint32_t lparam) { return 1; }
void *GetParent(void *hwnd) { return 0; }
uint32_t GetWindowThreadProcessId(void *hwnd, uint32_t *pid) { *pid = 0; return 0; }
int32_t IsWindow(void *hwnd) { return 0; }
int32_t DestroyIcon(void *icon) { return 1; }
int32_t ExtractIconEx(const char *file, int32_t index, void **large, void **small, int32_t count) { return 0; }
int32_t SHGetFileInfo(const char *path, uint32_t attributes, void *info, uint32_t size, uint32_t flags) { return 0; }
void SetLastError(uint32_t code) { }

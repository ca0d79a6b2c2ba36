/* Stand-in for COM activation (Windows' ole32.dll), which Mono on Linux does not have. Built by gcc as libole32.so.
   It exports only the two calls used here: CoRegisterClassObject, with which the control's stand-in makes its class
   factory known under a CLSID, and CoCreateInstance, which Mono calls for new FK542PETClass() and which asks that
   factory for a new object. */
#include <stdint.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { unsigned char bytes[16]; } GUID;

typedef struct ClassFactory ClassFactory;
typedef struct {
    HRESULT (*QueryInterface)(ClassFactory *self, const GUID *iid, void **object);
    uint32_t (*AddRef)(ClassFactory *self);
    uint32_t (*Release)(ClassFactory *self);
    HRESULT (*CreateInstance)(ClassFactory *self, void *outer, const GUID *iid, void **object);
} ClassFactoryVtbl;
struct ClassFactory { const ClassFactoryVtbl *vtbl; };

#define CLASS_NOT_REGISTERED ((HRESULT)0x80040154)
#define OUT_OF_MEMORY ((HRESULT)0x8007000E)
#define MAX_CLASSES 16

static const GUID IID_IClassFactory = {{0x01, 0, 0, 0, 0, 0, 0, 0, 0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static struct { GUID clsid; ClassFactory *factory; } classes[MAX_CLASSES];
static int class_count;

HRESULT CoRegisterClassObject(const GUID *clsid, ClassFactory *unknown, uint32_t context, uint32_t flags, uint32_t *cookie)
{
    (void)context;
    (void)flags;
    if (class_count == MAX_CLASSES)
        return OUT_OF_MEMORY;
    ClassFactory *factory = NULL;
    HRESULT hr = unknown->vtbl->QueryInterface(unknown, &IID_IClassFactory, (void **)&factory);
    if (hr < 0)
        return hr;
    classes[class_count].clsid = *clsid;
    classes[class_count].factory = factory;
    *cookie = (uint32_t)++class_count;
    return 0;
}

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **object)
{
    (void)context;
    *object = NULL;
    for (int i = class_count - 1; i >= 0; i--)
        if (memcmp(&classes[i].clsid, clsid, sizeof(GUID)) == 0)
            return classes[i].factory->vtbl->CreateInstance(classes[i].factory, outer, iid, object);
    return CLASS_NOT_REGISTERED;
}

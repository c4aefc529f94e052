/*
 * Stand-in for the Windows COM activation runtime (ole32.dll), which Linux lacks. It holds only
 * the two calls the project needs under Mono: CoRegisterClassObject keeps a class factory under
 * its class ID, and CoCreateInstance, which Mono calls for new XxxClass(), asks the factory kept
 * for that class ID to create the object. Built by gcc into libole32.so from
 * stubs/LabelToolkit/LabelToolkit.csproj.
 */
#include <stdint.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { uint32_t data1; uint16_t data2, data3; uint8_t data4[8]; } GUID;

typedef struct ClassFactory ClassFactory;
typedef struct {
    HRESULT (*QueryInterface)(ClassFactory *self, const GUID *iid, void **object);
    uint32_t (*AddRef)(ClassFactory *self);
    uint32_t (*Release)(ClassFactory *self);
    HRESULT (*CreateInstance)(ClassFactory *self, void *outer, const GUID *iid, void **object);
    HRESULT (*LockServer)(ClassFactory *self, int32_t lock);
} ClassFactoryVtbl;
struct ClassFactory { const ClassFactoryVtbl *vtbl; };

#define E_OUTOFMEMORY ((HRESULT)0x8007000E)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define MAX_CLASSES 64

static struct { GUID clsid; ClassFactory *factory; } classes[MAX_CLASSES];
static int class_count;

HRESULT CoRegisterClassObject(const GUID *clsid, ClassFactory *factory, uint32_t context, uint32_t flags, uint32_t *cookie)
{
    if (class_count == MAX_CLASSES)
        return E_OUTOFMEMORY;
    factory->vtbl->AddRef(factory);
    classes[class_count].clsid = *clsid;
    classes[class_count].factory = factory;
    *cookie = (uint32_t)++class_count;
    return 0;
}

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **object)
{
    *object = NULL;
    for (int i = class_count - 1; i >= 0; i--)
        if (memcmp(&classes[i].clsid, clsid, sizeof(GUID)) == 0)
            return classes[i].factory->vtbl->CreateInstance(classes[i].factory, outer, iid, object);
    return REGDB_E_CLASSNOTREG;
}

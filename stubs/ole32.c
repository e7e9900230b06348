/*
 * Stand-in for Windows' COM activation (ole32.dll), which Mono calls to create a [ComImport]
 * class. Class factories registered in this process are kept in a table; CoCreateInstance asks
 * the one registered under the CLSID. There is no registry and no other process. Built as
 * libole32.so (soname libole32.so) and copied beside the assemblies.
 */
#include "com.h"
#include <string.h>

typedef struct IClassFactory IClassFactory;
typedef struct {
    HRESULT (*QueryInterface)(IClassFactory *self, const GUID *riid, void **ppv);
    uint32_t (*AddRef)(IClassFactory *self);
    uint32_t (*Release)(IClassFactory *self);
    HRESULT (*CreateInstance)(IClassFactory *self, IUnknown *outer, const GUID *riid, void **ppv);
    HRESULT (*LockServer)(IClassFactory *self, int lock);
} IClassFactoryVtbl;
struct IClassFactory { const IClassFactoryVtbl *lpVtbl; };

#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define MAX_CLASSES 16

static const GUID IID_IClassFactory = { 0x00000001, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };

static struct { GUID clsid; IUnknown *factory; } classes[MAX_CLASSES];
static int class_count;

static IUnknown *find_factory(const GUID *clsid)
{
    for (int i = 0; i < class_count; i++)
        if (memcmp(&classes[i].clsid, clsid, sizeof(GUID)) == 0)
            return classes[i].factory;
    return NULL;
}

HRESULT CoRegisterClassObject(const GUID *rclsid, IUnknown *factory, uint32_t context, uint32_t flags, uint32_t *cookie)
{
    if (class_count == MAX_CLASSES)
        return E_OUTOFMEMORY;
    factory->lpVtbl->AddRef(factory);
    classes[class_count].clsid = *rclsid;
    classes[class_count].factory = factory;
    *cookie = (uint32_t)++class_count;
    return S_OK;
}

HRESULT CoCreateInstance(const GUID *rclsid, IUnknown *outer, uint32_t context, const GUID *riid, void **ppv)
{
    IUnknown *factory = find_factory(rclsid);
    IClassFactory *cf = NULL;
    *ppv = NULL;
    if (factory == NULL)
        return REGDB_E_CLASSNOTREG;
    HRESULT hr = factory->lpVtbl->QueryInterface(factory, &IID_IClassFactory, (void **)&cf);
    if (hr != S_OK)
        return hr;
    hr = cf->lpVtbl->CreateInstance(cf, outer, riid, ppv);
    cf->lpVtbl->Release(cf);
    return hr;
}

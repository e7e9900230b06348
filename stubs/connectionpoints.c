/*
 * Stand-in for the component's connection points (IConnectionPoint), one per event source. They
 * must be native: a Mono CCW handed back to managed code becomes the managed object itself, and
 * the event providers' Marshal.ReleaseComObject would refuse it. Advise keeps a reference to the
 * sink under a new cookie, Unadvise drops it, and StandInConnectionPointSinks lets the managed
 * stand-ins list the sinks to raise an event on. Part of libole32.so.
 */
#include "com.h"
#include <stdlib.h>
#include <string.h>

typedef struct ConnectionPoint ConnectionPoint;
typedef struct {
    HRESULT (*QueryInterface)(ConnectionPoint *self, const GUID *riid, void **ppv);
    uint32_t (*AddRef)(ConnectionPoint *self);
    uint32_t (*Release)(ConnectionPoint *self);
    HRESULT (*GetConnectionInterface)(ConnectionPoint *self, GUID *iid);
    HRESULT (*GetConnectionPointContainer)(ConnectionPoint *self, void **container);
    HRESULT (*Advise)(ConnectionPoint *self, IUnknown *sink, uint32_t *cookie);
    HRESULT (*Unadvise)(ConnectionPoint *self, uint32_t cookie);
    HRESULT (*EnumConnections)(ConnectionPoint *self, void **connections);
} ConnectionPointVtbl;

typedef struct { uint32_t cookie; IUnknown *sink; } Connection;

struct ConnectionPoint {
    const ConnectionPointVtbl *lpVtbl;
    uint32_t refs;
    GUID iid;
    uint32_t last_cookie;
    int count;
    Connection *connections;
};

#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define CONNECT_E_NOCONNECTION ((HRESULT)0x80040200)

static const GUID IID_IUnknown = { 0, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID_IConnectionPoint = { 0xB196B286, 0xBAB4, 0x101A, { 0xB6, 0x9C, 0x00, 0xAA, 0x00, 0x34, 0x1D, 0x07 } };

static HRESULT cp_query_interface(ConnectionPoint *self, const GUID *riid, void **ppv)
{
    if (memcmp(riid, &IID_IUnknown, sizeof(GUID)) != 0 && memcmp(riid, &IID_IConnectionPoint, sizeof(GUID)) != 0) {
        *ppv = NULL;
        return E_NOINTERFACE;
    }
    self->refs++;
    *ppv = self;
    return S_OK;
}

static uint32_t cp_add_ref(ConnectionPoint *self)
{
    return ++self->refs;
}

static uint32_t cp_release(ConnectionPoint *self)
{
    uint32_t refs = --self->refs;
    if (refs == 0) {
        for (int i = 0; i < self->count; i++)
            self->connections[i].sink->lpVtbl->Release(self->connections[i].sink);
        free(self->connections);
        free(self);
    }
    return refs;
}

static HRESULT cp_get_connection_interface(ConnectionPoint *self, GUID *iid)
{
    *iid = self->iid;
    return S_OK;
}

static HRESULT cp_not_implemented(ConnectionPoint *self, void **result)
{
    *result = NULL;
    return E_NOTIMPL;
}

static HRESULT cp_advise(ConnectionPoint *self, IUnknown *sink, uint32_t *cookie)
{
    Connection *grown = realloc(self->connections, (self->count + 1) * sizeof(Connection));
    if (grown == NULL)
        return E_OUTOFMEMORY;
    sink->lpVtbl->AddRef(sink);
    self->connections = grown;
    self->connections[self->count].cookie = ++self->last_cookie;
    self->connections[self->count].sink = sink;
    self->count++;
    *cookie = self->last_cookie;
    return S_OK;
}

static HRESULT cp_unadvise(ConnectionPoint *self, uint32_t cookie)
{
    for (int i = 0; i < self->count; i++) {
        if (self->connections[i].cookie == cookie) {
            IUnknown *sink = self->connections[i].sink;
            memmove(&self->connections[i], &self->connections[i + 1], (self->count - i - 1) * sizeof(Connection));
            self->count--;
            sink->lpVtbl->Release(sink);
            return S_OK;
        }
    }
    return CONNECT_E_NOCONNECTION;
}

static const ConnectionPointVtbl cp_vtbl = {
    cp_query_interface, cp_add_ref, cp_release, cp_get_connection_interface,
    cp_not_implemented, cp_advise, cp_unadvise, cp_not_implemented
};

/* A new connection point for the event interface iid, with one reference for the caller. */
ConnectionPoint *StandInCreateConnectionPoint(const GUID *iid)
{
    ConnectionPoint *cp = calloc(1, sizeof(ConnectionPoint));
    if (cp == NULL)
        return NULL;
    cp->lpVtbl = &cp_vtbl;
    cp->refs = 1;
    cp->iid = *iid;
    return cp;
}

/* Copies up to max sinks, in the order they were advised, each with a reference the caller
   releases; returns how many there are. */
int StandInConnectionPointSinks(ConnectionPoint *cp, IUnknown **sinks, int max)
{
    for (int i = 0; i < cp->count && i < max; i++) {
        sinks[i] = cp->connections[i].sink;
        sinks[i]->lpVtbl->AddRef(sinks[i]);
    }
    return cp->count;
}

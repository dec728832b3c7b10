// Common part of the OCCwrapCSharp glue: how the C# proxies' pointers map to OpenCASCADE objects.
// A value class (gp_Pnt, TopoDS_Edge ...) is held as a plain T*; a class derived from
// Standard_Transient (Geom_Curve, GeomAdaptor_Curve ...) as a heap-allocated
// Handle(Standard_Transient)*, so an upcast keeps the pointer and delete_ releases one reference.
#pragma once
#include <Standard_Transient.hxx>
#include <Standard_NullObject.hxx>
#include <string>
#include <type_traits>
#include <utility>

#define API extern "C" __attribute__((visibility("default")))

typedef opencascade::handle<Standard_Transient> HT;
template<class T> constexpr bool IsT = std::is_base_of<Standard_Transient, T>::value;

// Turns the exception being handled into SWIGPendingException through the registered callbacks.
void Raise();
// A string for a `string` return, made by the registered string callback.
char* Str(const char* s);
inline char* Str(const std::string& s) { return Str(s.c_str()); }

// The object behind a proxy pointer.
template<class T> T* S(void* p) {
  if (!p) throw Standard_NullObject("null object passed to OCCwrapCSharp");
  if constexpr (IsT<T>) {
    Standard_Transient* t = static_cast<HT*>(p)->get();
    if (!t) throw Standard_NullObject("null handle passed to OCCwrapCSharp");
    return static_cast<T*>(t);
  } else return static_cast<T*>(p);
}
// An argument: a handle for a transient class, a reference for a value class.
template<class T> decltype(auto) A(void* p) {
  if constexpr (IsT<T>) return p ? opencascade::handle<T>(static_cast<T*>(static_cast<HT*>(p)->get())) : opencascade::handle<T>();
  else return static_cast<T&>(*S<T>(p));
}
// An int that the proxy passes for an enumeration.
struct E { int v; template<class T, class = std::enable_if_t<std::is_enum<T>::value>> operator T() const { return (T)v; } };

template<class T, class... X> void* New(X&&... x) {
  if constexpr (IsT<T>) return new HT(new T(std::forward<X>(x)...));
  else return new T(std::forward<X>(x)...);
}
template<class T> void Del(void* p) {
  if constexpr (IsT<T>) delete static_cast<HT*>(p);
  else delete static_cast<T*>(p);
}
// A class-typed result that the proxy owns: a new handle or a new copy.
template<class T> void* R(const opencascade::handle<T>& h) { return h.IsNull() ? nullptr : new HT(h); }
template<class T> void* R(const T& v) { return New<T>(v); }
// A result that the proxy borrows: the object itself, or a copy of a temporary or transient.
template<class T> void* B(T& v) { if constexpr (IsT<std::remove_const_t<T>>) return R(v); else return (void*)&v; }
template<class T> void* B(T&& v) { return R(v); }
template<class T, class Base> void* Up(void* p) { if constexpr (IsT<T>) return p; else return p ? static_cast<Base*>(static_cast<T*>(p)) : nullptr; }
template<class T> void* DownCast(void* p) {
  opencascade::handle<T> h = p ? opencascade::handle<T>::DownCast(*static_cast<HT*>(p)) : opencascade::handle<T>();
  return h.IsNull() ? nullptr : new HT(h);
}

// Proxies of classes that OpenCASCADE 7.6 replaced.
class BRepAlgoAPI_Section; class BRepAlgoAPI_BooleanOperation;
typedef BRepAlgoAPI_Section BRepAlgo_Section;
typedef BRepAlgoAPI_BooleanOperation BRepAlgo_BooleanOperation;

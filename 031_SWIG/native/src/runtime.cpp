// SWIG's exception and string callbacks, and the entries that fit no pattern of gen.py.
#include "occwrap.h"
#include <BRepTools.hxx>
#include <BRep_Builder.hxx>
#include <Standard_DivideByZero.hxx>
#include <Standard_OutOfRange.hxx>
#include <Standard_TypeMismatch.hxx>
#include <StdFail_NotDone.hxx>
#include <TCollection_AsciiString.hxx>
#include <TopoDS_Shape.hxx>
#include <new>
#include <sstream>

typedef void (*ExceptionCallback)(const char* message);
typedef void (*ExceptionArgumentCallback)(const char* message, const char* paramName);
typedef char* (*StringCallback)(const char* text);
// In the order of SWIGRegisterExceptionCallbacks_OCCwrapCSharp's parameters.
enum { Application, Arithmetic, DivideByZero, IndexOutOfRange, InvalidCast, InvalidOperation, IO, NullReference, OutOfMemory, Overflow, System };
static ExceptionCallback exceptionCallbacks[11];
static ExceptionArgumentCallback argumentCallbacks[3];
static StringCallback stringCallback;

API void SWIGRegisterExceptionCallbacks_OCCwrapCSharp(ExceptionCallback a, ExceptionCallback b, ExceptionCallback c, ExceptionCallback d, ExceptionCallback e, ExceptionCallback f, ExceptionCallback g, ExceptionCallback h, ExceptionCallback i, ExceptionCallback j, ExceptionCallback k) {
  ExceptionCallback all[] = {a, b, c, d, e, f, g, h, i, j, k};
  std::copy(all, all + 11, exceptionCallbacks);
}
API void SWIGRegisterExceptionArgumentCallbacks_OCCwrapCSharp(ExceptionArgumentCallback a, ExceptionArgumentCallback b, ExceptionArgumentCallback c) {
  argumentCallbacks[0] = a; argumentCallbacks[1] = b; argumentCallbacks[2] = c;
}
API void SWIGRegisterStringCallback_OCCwrapCSharp(StringCallback callback) { stringCallback = callback; }

char* Str(const char* s) { return stringCallback(s); }

void Raise() {
  int kind = Application;
  std::string message;
  try { throw; }
  catch (Standard_Failure& e) {
    Handle(Standard_Type) t = e.DynamicType();
    kind = t->SubType(STANDARD_TYPE(Standard_NullObject)) ? NullReference
         : t->SubType(STANDARD_TYPE(Standard_OutOfRange)) ? IndexOutOfRange
         : t->SubType(STANDARD_TYPE(Standard_DivideByZero)) ? DivideByZero
         : t->SubType(STANDARD_TYPE(Standard_TypeMismatch)) ? InvalidCast
         : t->SubType(STANDARD_TYPE(StdFail_NotDone)) ? InvalidOperation : Application;
    message = std::string(t->Name()) + ": " + e.GetMessageString();
  }
  catch (std::bad_alloc& e) { kind = OutOfMemory; message = e.what(); }
  catch (std::exception& e) { message = e.what(); }
  catch (...) { message = "unknown native exception"; }
  exceptionCallbacks[kind](message.c_str());
}

// BRepTools' string forms that persistence uses: the shape's BRep text into a string and back.
API bool CSharp_BRepTools_WriteString(void*, void* shape, void* text) {
  try {
    std::ostringstream stream;
    BRepTools::Write(*S<TopoDS_Shape>(shape), stream);
    *S<TCollection_AsciiString>(text) = stream.str().c_str();
    return true;
  } catch (...) { Raise(); } return {};
}
API bool CSharp_BRepTools_ReadString(void*, void* shape, const char* text, void* builder) {
  try {
    std::istringstream stream(text ? text : "");
    BRepTools::Read(*S<TopoDS_Shape>(shape), stream, *S<BRep_Builder>(builder));
    return !S<TopoDS_Shape>(shape)->IsNull();
  } catch (...) { Raise(); } return {};
}

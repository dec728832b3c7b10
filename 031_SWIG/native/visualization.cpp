// The visualization entries of OCCwrapCSharp: the viewer, view, window, interactive context and
// shown shapes that 011 (V3DViewer, V3DView, AutomaticHighlighting), 019 (DisplayableShape) and
// the start's `show` reach. They hand on to OpenCASCADE's TKV3d and TKOpenGl, which draw through
// GLX into an X11 window: Xw_Window is X11's counterpart of Windows' WNT_Window, and under Mono a
// WinForms control's Handle is its X11 window. Under Xvfb, OpenGL is Mesa's software renderer.
// Stand-ins: none; an entry that OpenCASCADE cannot serve raises its exception in C#.
#include "occwrap.h"
#include <AIS_Axis.hxx>
#include <AIS_InteractiveContext.hxx>
#include <AIS_Plane.hxx>
#include <AIS_Point.hxx>
#include <AIS_Relation.hxx>
#include <AIS_Shape.hxx>
#include <Aspect_Grid.hxx>
#include <Aspect_DisplayConnection.hxx>
#include <Graphic3d_MaterialAspect.hxx>
#include <OpenGl_GraphicDriver.hxx>
#include <Prs3d_Drawer.hxx>
#include <Quantity_Color.hxx>
#include <SelectMgr_Selection.hxx>
#include <TopoDS_Shape.hxx>
#include <V3d_View.hxx>
#include <V3d_Viewer.hxx>
#include <Xw_Window.hxx>

#define TRY(body) try { body; } catch (...) { Raise(); }
#define TRYR(body) try { return body; } catch (...) { Raise(); } return {};

// The window and its drivers.
API void* CSharp_new_Aspect_DisplayConnection() { TRYR(New<Aspect_DisplayConnection>()) }
API void CSharp_delete_Aspect_DisplayConnection(void* a) { TRY(Del<Aspect_DisplayConnection>(a)) }
API void* CSharp_new_OpenGl_GraphicDriver__SWIG_0(void* a, bool b) { TRYR(New<OpenGl_GraphicDriver>(A<Aspect_DisplayConnection>(a), b)) }
API void* CSharp_new_OpenGl_GraphicDriver__SWIG_1(void* a) { TRYR(New<OpenGl_GraphicDriver>(A<Aspect_DisplayConnection>(a))) }
API void CSharp_delete_OpenGl_GraphicDriver(void* a) { TRY(Del<OpenGl_GraphicDriver>(a)) }
API void CSharp_delete_Graphic3d_GraphicDriver(void* a) { TRY(Del<Graphic3d_GraphicDriver>(a)) }
API void* CSharp_new_Xw_Window(void* a, void* b) { TRYR(New<Xw_Window>(A<Aspect_DisplayConnection>(a), (Aspect_Drawable)b)) }
API void CSharp_delete_Aspect_Window(void* a) { TRY(Del<Aspect_Window>(a)) }

// The viewer (011's V3DViewer).
API void* CSharp_new_V3d_Viewer(void* a) {
  TRYR([&] { Handle(V3d_Viewer) v = new V3d_Viewer(A<Graphic3d_GraphicDriver>(a)); v->SetDefaultLights(); v->SetLightOn(); return R(v); }())
}
API void CSharp_delete_V3d_Viewer(void* a) { TRY(Del<V3d_Viewer>(a)) }
API void* CSharp_V3d_Viewer_CreateView(void* a) { TRYR(R(S<V3d_Viewer>(a)->CreateView())) }
API void CSharp_V3d_Viewer_Redraw(void* a) { TRY(S<V3d_Viewer>(a)->Redraw()) }

// The view (011's V3DView): window, navigation, and screen to model coordinates.
API void CSharp_delete_V3d_View(void* a) { TRY(Del<V3d_View>(a)) }
API void CSharp_V3d_View_SetWindow__SWIG_1(void* a, void* b) {
  TRY(Handle(Aspect_Window) w = A<Aspect_Window>(b); S<V3d_View>(a)->SetWindow(w); if (!w->IsMapped()) w->Map())
}
API void CSharp_V3d_View_MustBeResized(void* a) { TRY(S<V3d_View>(a)->MustBeResized()) }
API void CSharp_V3d_View_Redraw(void* a) { TRY(S<V3d_View>(a)->Redraw()) }
API void CSharp_V3d_View_Update(void* a) { TRY(S<V3d_View>(a)->Update()) }
API void CSharp_V3d_View_FitAll__SWIG_0(void* a, double b, bool c) { TRY(S<V3d_View>(a)->FitAll(b, c)) }
API void CSharp_V3d_View_SetZoom__SWIG_0(void* a, double b, bool c) { TRY(S<V3d_View>(a)->SetZoom(b, c)) }
API void CSharp_V3d_View_Pan__SWIG_2(void* a, int b, int c) { TRY(S<V3d_View>(a)->Pan(b, c)) }
API void CSharp_V3d_View_StartRotation__SWIG_1(void* a, int b, int c) { TRY(S<V3d_View>(a)->StartRotation(b, c)) }
API void CSharp_V3d_View_Rotation(void* a, int b, int c) { TRY(S<V3d_View>(a)->Rotation(b, c)) }
API double CSharp_V3d_View_Scale(void* a) { TRYR(S<V3d_View>(a)->Scale()) }
API void CSharp_V3d_View_SetScale(void* a, double b) { TRY(S<V3d_View>(a)->SetScale(b)) }
API void CSharp_V3d_View_Convert__SWIG_4(void* a, int b, int c, double* d, double* e, double* f) { TRY(S<V3d_View>(a)->Convert(b, c, *d, *e, *f)) }
API void CSharp_V3d_View_ConvertToGrid__SWIG_0(void* a, int b, int c, double* d, double* e, double* f) { TRY(S<V3d_View>(a)->ConvertToGrid(b, c, *d, *e, *f)) }
API void CSharp_V3d_View_At(void* a, double* b, double* c, double* d) { TRY(S<V3d_View>(a)->At(*b, *c, *d)) }
API void CSharp_V3d_View_Eye(void* a, double* b, double* c, double* d) { TRY(S<V3d_View>(a)->Eye(*b, *c, *d)) }
API void CSharp_V3d_View_Proj(void* a, double* b, double* c, double* d) { TRY(S<V3d_View>(a)->Proj(*b, *c, *d)) }
API double CSharp_V3d_View_Twist(void* a) { TRYR(S<V3d_View>(a)->Twist()) }
API void CSharp_V3d_View_SetAt(void* a, double b, double c, double d) { TRY(S<V3d_View>(a)->SetAt(b, c, d)) }
API void CSharp_V3d_View_SetProj__SWIG_0(void* a, double b, double c, double d) { TRY(S<V3d_View>(a)->SetProj(b, c, d)) }
API void CSharp_V3d_View_SetProj__SWIG_1(void* a, int b) { TRY(S<V3d_View>(a)->SetProj((V3d_TypeOfOrientation)b)) }
API void CSharp_V3d_View_SetTwist(void* a, double b) { TRY(S<V3d_View>(a)->SetTwist(b)) }
API void* CSharp_V3d_View_Viewer(void* a) { TRYR(R(S<V3d_View>(a)->Viewer())) }
API void* CSharp_V3d_Viewer_Grid(void* a) { TRYR(R(S<V3d_Viewer>(a)->Grid())) }
API bool CSharp_Aspect_Grid_IsActive(void* a) { TRYR(S<Aspect_Grid>(a)->IsActive()) }
API void CSharp_V3d_Viewer_RectangularGridValues(void* a, double* b, double* c, double* d, double* e, double* f) { TRY(S<V3d_Viewer>(a)->RectangularGridValues(*b, *c, *d, *e, *f)) }
API void CSharp_V3d_View_SetBackgroundColor__SWIG_1(void* a, void* b) { TRY(S<V3d_View>(a)->SetBackgroundColor(A<Quantity_Color>(b))) }

// The interactive context: display, detection, selection and highlight styles.
API void* CSharp_new_AIS_InteractiveContext(void* a) { TRYR(New<AIS_InteractiveContext>(A<V3d_Viewer>(a))) }
API void CSharp_delete_AIS_InteractiveContext(void* a) { TRY(Del<AIS_InteractiveContext>(a)) }
API void CSharp_AIS_InteractiveContext_SetDeviationCoefficient__SWIG_2(void* a, double b) { TRY(S<AIS_InteractiveContext>(a)->SetDeviationCoefficient(b)) }
API void* CSharp_AIS_InteractiveContext_HighlightStyle__SWIG_2(void* a) { TRYR(R(S<AIS_InteractiveContext>(a)->HighlightStyle())) }
API void* CSharp_AIS_InteractiveContext_SelectionStyle(void* a) { TRYR(R(S<AIS_InteractiveContext>(a)->SelectionStyle())) }
API void CSharp_AIS_InteractiveContext_Display__SWIG_0(void* a, void* b, bool c) { TRY(S<AIS_InteractiveContext>(a)->Display(A<AIS_InteractiveObject>(b), c)) }
API int CSharp_AIS_InteractiveContext_MoveTo__SWIG_0(void* a, int b, int c, void* d, bool e) { TRYR((int)S<AIS_InteractiveContext>(a)->MoveTo(b, c, A<V3d_View>(d), e)) }
API int CSharp_AIS_InteractiveContext_Select__SWIG_4(void* a, bool b) { TRYR((int)S<AIS_InteractiveContext>(a)->Select(b)) }
API void CSharp_AIS_InteractiveContext_Activate__SWIG_3(void* a, int b) { TRY(S<AIS_InteractiveContext>(a)->Activate(b)) }
API void CSharp_AIS_InteractiveContext_Deactivate__SWIG_2(void* a) { TRY(S<AIS_InteractiveContext>(a)->Deactivate()) }
// OpenCASCADE 7.6 moves the selector's count of tolerances from a selection's old sensitivity to its new one even for
// a mode that is not active, whose sensitivity the selector never counted; Debian's build checks the count and raises
// (DiagramContext.Display after a builder activated edges or faces alone). Such a mode takes it on its selection alone.
API void CSharp_AIS_InteractiveContext_SetSelectionSensitivity(void* a, void* b, int c, int d) {
  TRY(const Handle(SelectMgr_Selection)& s = A<AIS_InteractiveObject>(b)->Selection(c);
      if (!s.IsNull() && s->GetSelectionState() != SelectMgr_SOS_Activated) s->SetSensitivity(d);
      else S<AIS_InteractiveContext>(a)->SetSelectionSensitivity(A<AIS_InteractiveObject>(b), c, d))
}
API void CSharp_AIS_InteractiveContext_SetAutomaticHilight(void* a, bool b) { TRY(S<AIS_InteractiveContext>(a)->SetAutomaticHilight(b)) }
API bool CSharp_AIS_InteractiveContext_HasDetected(void* a) { TRYR(S<AIS_InteractiveContext>(a)->HasDetected()) }

// The shown shapes (019's DisplayableShape) and their attributes.
API void* CSharp_new_AIS_Shape(void* a) { TRYR(New<AIS_Shape>(A<TopoDS_Shape>(a))) }
API void CSharp_delete_AIS_Shape(void* a) { TRY(Del<AIS_Shape>(a)) }
API void CSharp_AIS_Shape_SetTransparency__SWIG_0(void* a, double b) { TRY(S<AIS_Shape>(a)->SetTransparency(b)) }
API double CSharp_AIS_InteractiveObject_Transparency(void* a) { TRYR(S<AIS_InteractiveObject>(a)->Transparency()) }
API void CSharp_AIS_Shape_SetMaterial__SWIG_1(void* a, void* b) { TRY(S<AIS_Shape>(a)->SetMaterial(A<Graphic3d_MaterialAspect>(b))) }
API void CSharp_AIS_Shape_SetColor__SWIG_1(void* a, void* b) { TRY(S<AIS_Shape>(a)->SetColor(A<Quantity_Color>(b))) }
API void CSharp_AIS_Shape_SetOwnDeviationCoefficient__SWIG_1(void* a, double b) { TRY(S<AIS_Shape>(a)->SetOwnDeviationCoefficient(b)) }
API void CSharp_AIS_InteractiveObject_SetInfiniteState__SWIG_0(void* a, bool b) { TRY(S<AIS_InteractiveObject>(a)->SetInfiniteState(b)) }
API bool CSharp_AIS_InteractiveObject_IsInfinite(void* a) { TRYR(S<AIS_InteractiveObject>(a)->IsInfinite()) }
API void CSharp_SelectMgr_SelectableObject_SetHilightAttributes(void* a, void* b) { TRY(S<SelectMgr_SelectableObject>(a)->SetHilightAttributes(A<Prs3d_Drawer>(b))) }
API void* CSharp_SelectMgr_SelectableObject_HilightAttributes(void* a) { TRYR(R(S<SelectMgr_SelectableObject>(a)->HilightAttributes())) }
API void CSharp_AIS_InteractiveObject_SetDynamicHilightAttributes(void* a, void* b) { TRY(S<AIS_InteractiveObject>(a)->SetDynamicHilightAttributes(A<Prs3d_Drawer>(b))) }
API void* CSharp_AIS_InteractiveObject_DynamicHilightAttributes(void* a) { TRYR(R(S<AIS_InteractiveObject>(a)->DynamicHilightAttributes())) }
API void CSharp_AIS_InteractiveObject_ClearDynamicHighlight(void* a, void* b) { TRY(S<AIS_InteractiveObject>(a)->ClearDynamicHighlight(A<PrsMgr_PresentationManager>(b))) }
// Colours and materials given by name, which 7.6 takes as a Quantity_Color and a Graphic3d_MaterialAspect.
API void CSharp_AIS_Shape_SetColor__SWIG_0(void* a, int b) { TRY(S<AIS_Shape>(a)->SetColor(Quantity_Color((Quantity_NameOfColor)b))) }
API void CSharp_AIS_Shape_SetMaterial__SWIG_0(void* a, int b) { TRY(S<AIS_Shape>(a)->SetMaterial(Graphic3d_MaterialAspect((Graphic3d_NameOfMaterial)b))) }
API void CSharp_AIS_Axis_SetColor__SWIG_0(void* a, int b) { TRY(S<AIS_Axis>(a)->SetColor(Quantity_Color((Quantity_NameOfColor)b))) }
API void CSharp_AIS_Plane_SetColor__SWIG_0(void* a, int b) { TRY(S<AIS_Plane>(a)->SetColor(Quantity_Color((Quantity_NameOfColor)b))) }
API void CSharp_AIS_Point_SetColor__SWIG_0(void* a, int b) { TRY(S<AIS_Point>(a)->SetColor(Quantity_Color((Quantity_NameOfColor)b))) }
API void CSharp_AIS_Relation_SetColor__SWIG_0(void* a, int b) { TRY(S<AIS_Relation>(a)->SetColor(Quantity_Color((Quantity_NameOfColor)b))) }
API void* CSharp_new_Prs3d_Drawer() { TRYR(New<Prs3d_Drawer>()) }
API void CSharp_delete_Prs3d_Drawer(void* a) { TRY(Del<Prs3d_Drawer>(a)) }
API void CSharp_Prs3d_Drawer_SetColor(void* a, void* b) { TRY(S<Prs3d_Drawer>(a)->SetColor(A<Quantity_Color>(b))) }
API void CSharp_Prs3d_Drawer_SetAutoTriangulation(void* a, bool b) { TRY(S<Prs3d_Drawer>(a)->SetAutoTriangulation(b)) }
API void CSharp_Graphic3d_PresentationAttributes_SetColor(void* a, void* b) { TRY(S<Graphic3d_PresentationAttributes>(a)->SetColor(A<Quantity_Color>(b))) }
// The proxies' Graphic3d_HighlightStyle is a Prs3d_Drawer in OpenCASCADE 7.6.
API void CSharp_Graphic3d_HighlightStyle_SetColor(void* a, void* b) { TRY(S<Graphic3d_PresentationAttributes>(a)->SetColor(A<Quantity_Color>(b))) }
API void* CSharp_new_Graphic3d_MaterialAspect__SWIG_1(int a) { TRYR(New<Graphic3d_MaterialAspect>((Graphic3d_NameOfMaterial)a)) }
API void CSharp_delete_Graphic3d_MaterialAspect(void* a) { TRY(Del<Graphic3d_MaterialAspect>(a)) }
API void* CSharp_new_Quantity_Color__SWIG_1(double a, double b, double c, int d) { TRYR(New<Quantity_Color>(a, b, c, (Quantity_TypeOfColor)d)) }
API void CSharp_delete_Quantity_Color(void* a) { TRY(Del<Quantity_Color>(a)) }
// A selection's sensitive entities and their owners, read by 011's DiagramContext (AddSelect, IsHighlighted).
typedef NCollection_Vector<Handle(SelectMgr_SensitiveEntity)> SensitiveEntities;
API void* CSharp_SelectMgr_Selection_Entities(void* a) { TRYR((void*)&S<SelectMgr_Selection>(a)->Entities()) }
API void* CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_SWIGUpcast(void* a) { return Up<SensitiveEntities, NCollection_BaseVector>(a); }
API void CSharp_delete_NCollection_Vector_SelectMgr_SensitiveEntity(void* a) { TRY(Del<SensitiveEntities>(a)) }
API bool CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_IsEmpty(void* a) { TRYR(S<SensitiveEntities>(a)->IsEmpty()) }
API void* CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_First(void* a) { TRYR(R(S<SensitiveEntities>(a)->First())) }
API void* CSharp_SelectMgr_SensitiveEntity_BaseSensitive(void* a) { TRYR(R(S<SelectMgr_SensitiveEntity>(a)->BaseSensitive())) }
API void* CSharp_Select3D_SensitiveEntity_OwnerId(void* a) { TRYR(R(S<Select3D_SensitiveEntity>(a)->OwnerId())) }

internal partial class Module1 {
	/// <summary>
	/// Returns its argument unchanged; bes, bet and bev below, and bfx and bio further down, have
	/// the same pass-through shape.
	/// </summary>
	internal static unsafe cGenericEffect** beq( cGenericEffect**  _Arg)
{return _Arg;}
internal static unsafe cGenericEffect** bes( cGenericEffect**  _Arg)
{return _Arg;}
internal static unsafe cGenericObject** bet( cGenericObject**  _Arg)
{return _Arg;}
internal static unsafe cGenericObject** bev( cGenericObject**  _Arg)
{return _Arg;}
/// <summary>
/// Always returns a default-valued tag and reads neither pointer; bfb passes the result on as the
/// category argument to bfl.
/// </summary>
internal static unsafe std._Scalar_ptr_iterator_tag
bew( cGenericObject**  r,  cGenericObject**  t)
{std._Scalar_ptr_iterator_tag ___result_s = (std._Scalar_ptr_iterator_tag)  (default( std._Scalar_ptr_iterator_tag));
return (std._Scalar_ptr_iterator_tag)  ___result_s;}
/// <summary>
/// Copies the pointer range [_First, _Last) to _Dest with memmove, so the source and destination
/// ranges may overlap, and returns the slot just past the last copied one. The byte span shifted
/// right by 2 counts 4-byte entries: a 12-byte span moves 3 pointers (12 bytes) and returns _Dest
/// plus 12 bytes. An empty range copies nothing and returns _Dest.
/// </summary>
internal static unsafe cGenericObject**
bdw( cGenericObject**  _First,  cGenericObject**  _Last,  cGenericObject**  _Dest,  std._Scalar_ptr_iterator_tag  _Tag)
{int _Count = (int)  (((byte*)  _Last - (byte*)  _First) >> 2);memmove((void*)  _Dest, (void*)  _First, (uint)  (_Count * 4));cGenericObject** _End = (cGenericObject**)  (((byte*)  _Dest) + _Count * 4);return (cGenericObject**)  _End;}
/// <summary>
/// Like bew, returns a default tag without reading either pointer; bey passes it on as the category
/// argument.
/// </summary>
internal static unsafe std._Nonscalar_ptr_iterator_tag
bex( cInteractionEvent*  r,  cInteractionEvent*  t)
{std._Nonscalar_ptr_iterator_tag ___result_s = (std._Nonscalar_ptr_iterator_tag)  (default( std._Nonscalar_ptr_iterator_tag));
return (std._Nonscalar_ptr_iterator_tag)  ___result_s;}
/// <summary>
/// The body is empty, so calling it changes nothing for any range.
/// </summary>
internal static unsafe void
bdy( cGenericObject**  _First,  cGenericObject**  _Last,  std.jm*  _Al,  std._Scalar_ptr_iterator_tag  _Tag)
{}
/// <summary>
/// Takes a category tag from bex, then hands the range, destination, _Al, the null pointer from bff
/// and that tag to bfg, returning the end pointer bfg gives back.
/// </summary>
internal static unsafe cInteractionEvent*
bey( cInteractionEvent*  _First,  cInteractionEvent*  _Last,  cInteractionEvent*  _Dest,  std.gs*  _Al)
{cInteractionEvent* _End;std._Nonscalar_ptr_iterator_tag _Cat = (std._Nonscalar_ptr_iterator_tag)  ((std._Nonscalar_ptr_iterator_tag)  bex( _First,  _Dest));_End = (cInteractionEvent*)  ((cInteractionEvent*)  bfg( _First,  _Last,  _Dest,  _Al,  bff( _First),  (std._Nonscalar_ptr_iterator_tag)  _Cat));return (cInteractionEvent*)  _End;}
/// <summary>
/// Steps through [_First, _Last) in 80-byte strides and calls bfh on each element; bfh leads
/// through bfm to the empty bfu, so the walk has no visible effect. The loop stops only when _First
/// equals _Last exactly, so _Last must lie a whole number of 80-byte steps past _First.
/// </summary>
internal static unsafe void
beb( cInteractionEvent*  _First,  cInteractionEvent*  _Last,  std.gs*  _Al,  std._Nonscalar_ptr_iterator_tag  _Tag)
{{for (; (byte*)  _First != (byte*)  _Last; _First = (cInteractionEvent*)  (((byte*)  _First) + 80)) {bfh( _Al,  _First);}};}
/// <summary>
/// Same shape as bey for effect pointers: the tag comes from bfa, the null pointer from bfi, and
/// the result from bfj.
/// </summary>
internal static unsafe cGenericEffect**
bez( cGenericEffect**  _First,  cGenericEffect**  _Last,  cGenericEffect**  _Dest,  std.jj*  _Al)
{cGenericEffect** _End;std._Scalar_ptr_iterator_tag _Cat = (std._Scalar_ptr_iterator_tag)  ((std._Scalar_ptr_iterator_tag)  bfa( _First,  _Dest));_End = (cGenericEffect**)  ((cGenericEffect**)  bfj( _First,  _Last,  _Dest,  _Al,  bfi( _First),  (std._Scalar_ptr_iterator_tag)  _Cat));return (cGenericEffect**)  _End;}
/// <summary>
/// Returns a default scalar tag; neither argument is read.
/// </summary>
internal static unsafe std._Scalar_ptr_iterator_tag
bfa( cGenericEffect**  r,  cGenericEffect**  t)
{std._Scalar_ptr_iterator_tag ___result_s = (std._Scalar_ptr_iterator_tag)  (default( std._Scalar_ptr_iterator_tag));
return (std._Scalar_ptr_iterator_tag)  ___result_s;}
/// <summary>
/// The body is empty, so calling it has no effect.
/// </summary>
internal static unsafe void
bed( cGenericEffect**  _First,  cGenericEffect**  _Last,  std.jj*  _Al,  std._Scalar_ptr_iterator_tag  _Tag)
{}
/// <summary>
/// Same shape as bey for object pointers: the tag comes from bew, the null pointer from bfk, and
/// the end pointer from bfl.
/// </summary>
internal static unsafe cGenericObject**
bfb( cGenericObject**  _First,  cGenericObject**  _Last,  cGenericObject**  _Dest,  std.jm*  _Al)
{cGenericObject** _End;std._Scalar_ptr_iterator_tag _Cat = (std._Scalar_ptr_iterator_tag)  ((std._Scalar_ptr_iterator_tag)  bew( _First,  _Dest));_End = (cGenericObject**)  ((cGenericObject**)  bfl( _First,  _Last,  _Dest,  _Al,  bfk( _First),  (std._Scalar_ptr_iterator_tag)  _Cat));return (cGenericObject**)  _End;}
/// <summary>
/// Copies t into r by byte offset: the int at offset 0, a single byte at offset 4, then three
/// vectors through aqv at offsets 8, 32 and 56, which are 24 bytes apart. It returns r.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe cInteractionEvent*
AssignInteractionEvent( cInteractionEvent*  r,  cInteractionEvent*  t)
{*(int*)  r = *(int*)  t;*((byte*)  r + 4) = *((byte*)  t + 4);aqv( (cVector3d*)  ((byte*)  r + 8),  (cVector3d*)  ((byte*)  t + 8));aqv( (cVector3d*)  ((byte*)  r + 32),  (cVector3d*)  ((byte*)  t + 32));aqv( (cVector3d*)  ((byte*)  r + 56),  (cVector3d*)  ((byte*)  t + 56));return (cInteractionEvent*)  r;}
/// <summary>
/// Always returns a null pointer and never reads r; bfi and bfk below do the same for their element
/// types.
/// </summary>
internal static unsafe cInteractionEvent*
bff( cInteractionEvent*  r)
{cInteractionEvent* ___result_s = (cInteractionEvent*)  (0);
return (cInteractionEvent*)  ___result_s;}
/// <summary>
/// Forwards to bfm, which calls the empty bfu, so nothing changes.
/// </summary>
internal static unsafe void
bfh( std.gs*  _Alval,  cInteractionEvent*  _Pdest)
{bfm( _Alval,  _Pdest);}
internal static unsafe cGenericEffect**
bfi( cGenericEffect**  r)
{cGenericEffect** ___result_s = (cGenericEffect**)  (0);
return (cGenericEffect**)  ___result_s;}
internal static unsafe cGenericObject**
bfk( cGenericObject**  r)
{cGenericObject** ___result_s = (cGenericObject**)  (0);
return (cGenericObject**)  ___result_s;}
/// <summary>
/// Ignores r and passes only _Ptr on to bfu.
/// </summary>
internal static unsafe void
bfm( std.gs*  r,  cInteractionEvent*  _Ptr)
{bfu( _Ptr);}
/// <summary>
/// Forwards to cep, passing _Src through bfx, which returns it unchanged.
/// </summary>
internal static unsafe void
bfp( std.gs*  _Alval,  cInteractionEvent*  _Pdest,  cInteractionEvent*  _Src)
{cep( _Alval,  _Pdest,  bfx( _Src));}
internal static unsafe void
bfu( cInteractionEvent*  _Ptr)
{}
internal static unsafe cInteractionEvent*
bfx( cInteractionEvent*  _Arg)
{return _Arg;}
/// <summary>
/// Copies from r into a_destination component by component, so the direction runs from the receiver
/// to the argument.
/// </summary>
internal static unsafe void
CopyVectorTo( cVector3d*  r,  cVector3d*  a_destination)
{a_destination->x = r->x;a_destination->y = r->y;a_destination->z = r->z;}
/// <summary>
/// Flips the sign of each component in place; for example, (1,-2,3) becomes (-1,2,-3).
/// </summary>
internal static unsafe void
NegateVector( cVector3d*  r)
{r->x = -r->x;r->y = -r->y;r->z = -r->z;}
/// <summary>
/// Writes the cross product r × a_vector into a_result; for example, (1,0,0) × (0,1,0) gives
/// (0,0,1). a_result must not share memory with r or a_vector, because x is written before the y
/// and z lines read the inputs again.
/// </summary>
internal static unsafe void
CrossVector( cVector3d*  r,  cVector3d*  a_vector,  cVector3d*  a_result)
{a_result->x = r->y * a_vector->z - r->z * a_vector->y;a_result->y = -(r->x * a_vector->z) + r->z * a_vector->x;a_result->z = r->x * a_vector->y - r->y * a_vector->x;}
/// <summary>
/// Divides each component in place by the Euclidean length; for example, (3,0,4) has length 5 and
/// becomes (0.6,0,0.8). A zero vector divides 0 by 0 and leaves every component NaN.
/// </summary>
internal static unsafe void
NormalizeVector( cVector3d*  r)
{double _length = sqrt( r->x * r->x + r->y * r->y + r->z * r->z);r->x = r->x / _length;r->y = r->y / _length;r->z = r->z / _length;}
/// <summary>
/// Stores m as nine values in row-major order and places each argument in a column: a col0 of
/// (1,2,3) lands in m[0], m[3] and m[6]. Each row therefore holds the x, y or z component of all
/// three columns.
/// </summary>
internal static unsafe void
SetMatrixColumns( cMatrix3d*  r,  cVector3d*  a_vectCol0,  cVector3d*  a_vectCol1,  cVector3d*  a_vectCol2)
{r->m[0] = a_vectCol0->x;r->m[1] = a_vectCol1->x;r->m[2] = a_vectCol2->x;r->m[3] = a_vectCol0->y;r->m[4] = a_vectCol1->y;r->m[5] = a_vectCol2->y;r->m[6] = a_vectCol0->z;r->m[7] = a_vectCol1->z;r->m[8] = a_vectCol2->z;}
/// <summary>
/// Keeps only values in [0, 90] or exactly 180. Every other input becomes 180: negatives, values
/// between 90 and 180, values above 180, and NaN, since all three comparisons fail for NaN. For
/// example, 45 stays 45 and 120 becomes 180.
/// </summary>
internal static unsafe void
SetSpotCutOffAngle( cLight*  r,  float*  a_value)
{float _angle;if (*a_value < 0) {_angle = 180f;}else { if (*a_value == 180) {_angle = 180f;}else { if (*a_value >= 0 && *a_value <= 90) {_angle = *a_value;}else {_angle = 180f;}};}r->m_spotCutOffAngle = _angle;}
internal static unsafe void
bgp( std.kp*  r)
{bgr( (std.kq*)  ((std.kq*)  r));}
/// <summary>
/// Passes r and t to aqf as iterator bases and returns r.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.kq*
bgq( std.kq*  r,  std.kq*  t)
{aqf( (std._Iterator_base12*)  ((std._Iterator_base12*)  (std.kq*)  r),  (std._Iterator_base12*)  ((std._Iterator_base12*)  (std.kq*)  t));return (std.kq*)  r;}
internal static unsafe void
bgr( std.kq*  r)
{aqh( (std._Iterator_base12*)  ((std._Iterator_base12*)  (std.kq*)  r));}
/// <summary>
/// Copies each listed field of t into r. Type, index and the signed ray distance are copied as
/// plain values; global and local position, surface normal, surface tangent and m_normal go through
/// aqv. It returns r.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe cCollisionEvent*
AssignCollisionEvent( cCollisionEvent*  r,  cCollisionEvent*  t)
{((cCollisionEvent*)  (r))->m_type = ((cCollisionEvent*)  (t))->m_type;((cCollisionEvent*)  (r))->m_index = ((cCollisionEvent*)  (t))->m_index;aqv( (cVector3d*)  ((cVector3d*)  &((cCollisionEvent*)  (r))->m_globalPos),  (cVector3d*)  ((cVector3d*)  &((cCollisionEvent*)  (t))->m_globalPos));aqv( (cVector3d*)  ((cVector3d*)  &((cCollisionEvent*)  (r))->m_localPos),  (cVector3d*)  ((cVector3d*)  &((cCollisionEvent*)  (t))->m_localPos));aqv( (cVector3d*)  ((cVector3d*)  &((cCollisionEvent*)  (r))->m_localSurfaceNormal),  (cVector3d*)  ((cVector3d*)  &((cCollisionEvent*)  (t))->m_localSurfaceNormal));aqv( (cVector3d*)  ((cVector3d*)  &((cCollisionEvent*)  (r))->m_localSurfaceTangent),  (cVector3d*)  ((cVector3d*)  &((cCollisionEvent*)  (t))->m_localSurfaceTangent));((cCollisionEvent*)  (r))->m_distanceSignedFromRayOrig = ((cCollisionEvent*)  (t))->m_distanceSignedFromRayOrig;aqv( (cVector3d*)  ((cVector3d*)  &((cCollisionEvent*)  (r))->m_normal),  (cVector3d*)  ((cVector3d*)  &((cCollisionEvent*)  (t))->m_normal));return (cCollisionEvent*)  r;}
/// <summary>
/// Each component of a_result reads only the same component of r and a_vector, so a_result may
/// share memory with either input.
/// </summary>
internal static unsafe void
AddVector( cVector3d*  r,  cVector3d*  a_vector,  cVector3d*  a_result)
{a_result->x = r->x + a_vector->x;a_result->y = r->y + a_vector->y;a_result->z = r->z + a_vector->z;}
/// <summary>
/// Multiplies each component in place by *a_scalar; for example, scaling (1,2,3) by 2 gives
/// (2,4,6).
/// </summary>
internal static unsafe void
ScaleVector( cVector3d*  r,  double*  a_scalar)
{r->x = *a_scalar * r->x;r->y = *a_scalar * r->y;r->z = *a_scalar * r->z;}
/// <summary>
/// Converts degrees to radians by multiplying by pi/180 before calling tan; 45 degrees becomes
/// about 0.7854 radians and gives about 1.0.
/// </summary>
internal static unsafe double
cTanDeg( double*  a_angleDeg)
{return tan( *a_angleDeg * 0.01745329252);}
/// <summary>
/// Returns the raw pixel buffer that CopyFrameToImage fills with glReadPixels.
/// </summary>
internal static unsafe byte*
GetImageData( cImageLoader*  r)
{return (byte*)  r->m_image;}
/// <summary>
/// Casts the stored width to uint; CopyFrameToImage casts it back to int to compare it with the
/// viewport width.
/// </summary>
internal static unsafe uint
GetImageWidth( cImageLoader*  r)
{return (uint)  r->m_width;}
internal static unsafe uint
GetImageHeight( cImageLoader*  r)
{return (uint)  r->m_height;}
/// <summary>
/// Zeroes type and index, resets four vectors through avv, and sets the signed ray distance to
/// 9999999.0 rather than zero.
/// </summary>
internal static unsafe void
ClearCollisionEvent( cCollisionEvent*  r)
{((cCollisionEvent*)  (r))->m_type = (int)  (0);((cCollisionEvent*)  (r))->m_index = (int)  (0);avv( (cVector3d*)  ((cVector3d*)  &((cCollisionEvent*)  (r))->m_globalPos));avv( (cVector3d*)  ((cVector3d*)  &((cCollisionEvent*)  (r))->m_localPos));avv( (cVector3d*)  ((cVector3d*)  &((cCollisionEvent*)  (r))->m_localSurfaceNormal));avv( (cVector3d*)  ((cVector3d*)  &((cCollisionEvent*)  (r))->m_localSurfaceTangent));((cCollisionEvent*)  (r))->m_distanceSignedFromRayOrig = (double)  9999999.0;}
/// <summary>
/// Resets the single nearest event first, then passes the event list to bhx.
/// </summary>
internal static unsafe void
ClearCollisionRecorder( cCollisionRecorder*  r)
{ClearCollisionEvent( &r->m_nearestCollision);bhx( (std.gk*)  &r->m_nearestCollisions);}
/// <summary>
/// Returns the count that ObjectListSize reports for m_children.
/// </summary>
internal static unsafe uint
GetChildCount( cGenericObject*  r)
{return ObjectListSize( (std.gm*)  &r->m_children);}
/// <summary>
/// Gives the plane id -1, sets all four coefficients to 0.0, and returns r.
/// </summary>
internal static unsafe cClippingPlane*
InitClippingPlane( cClippingPlane*  r)
{((cClippingPlane*)  (r))->m_id = (int)  (-1);((cClippingPlane*)  (r))->m_d = (double)  0.0;((cClippingPlane*)  (r))->m_c = (double)  0.0;((cClippingPlane*)  (r))->m_b = (double)  0.0;((cClippingPlane*)  (r))->m_a = (double)  0.0;return (cClippingPlane*)  r;}
internal static unsafe cWorld*
GetCameraWorld( cCamera*  r)
{return (cWorld*)  r->m_world;}
/// <summary>
/// The MarshalAs attribute marshals the flag as a single byte.
/// </summary>
internal static unsafe void
SetDirectionalLight( cLight*  r,  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool  a_directionalLight)
{r->m_directionalLight = a_directionalLight;}
/// <summary>
/// Takes the flag by pointer, so the caller must pass a valid address.
/// </summary>
internal static unsafe void
SetLightEnabled( cLight*  r,  bool*  a_enabled)
{r->m_enabled = *a_enabled;}
/// <summary>
/// The field of view is clamped to [0, 180] degrees. NaN passes through unchanged, because both
/// comparisons in Clamp are false.
/// </summary>
internal static unsafe void
SetFieldViewAngle( cCamera*  r,  double  a_fieldViewAngle)
{r->m_fieldViewAngle = Clamp( a_fieldViewAngle, 0.0, 180.0);}
/// <summary>
/// Stores the value, then raises anything below 1E-09 to 1E-09, so zero and negative inputs end up
/// as 1E-09. NaN is kept because the comparison is false. It always returns 0.
/// </summary>
internal static unsafe int
SetStereoFocalLength( cCamera*  r,  double  a_stereoFocalLength)
{r->m_stereoFocalLength = a_stereoFocalLength;if (r->m_stereoFocalLength < 1E-09) {r->m_stereoFocalLength = 1E-09;}return 0;}
/// <summary>
/// Stores the separation without any check, so zero and negative values are kept; it always returns
/// 0.
/// </summary>
internal static unsafe int
SetStereoEyeSeparation( cCamera*  r,  double  a_stereoEyeSeparation)
{r->m_stereoEyeSeparation = a_stereoEyeSeparation;return 0;}
/// <summary>
/// Updates both distances only when both are positive and far is greater than near; otherwise
/// neither changes and nothing reports the rejection. Near 0.1 with far 100 is accepted, while near
/// 10 with far 5, or near 0, is ignored.
/// </summary>
internal static unsafe void
SetNearFarDistances( cCamera*  r,  double  a_distanceNear,  double  a_distanceFar)
{if (a_distanceNear > 0 && a_distanceFar > 0 && a_distanceFar > a_distanceNear) {r->m_distanceNear = a_distanceNear;r->m_distanceFar = a_distanceFar;}}
/// <summary>
/// Does nothing for a null image. If the image width or height differs from the viewport, it calls
/// bun with the viewport size before reading. glReadPixels then copies the whole viewport, starting
/// at its lower-left corner, as GL_RGBA (6408) with GL_UNSIGNED_BYTE (5121) components, four bytes
/// per pixel. A 640 by 480 viewport therefore writes 1,228,800 bytes.
/// </summary>
internal static unsafe void
CopyFrameToImage( cCamera*  r,  cImageLoader*  a_image)
{if (a_image == null) {return;}if (r->m_viewportWidth != (int)  GetImageWidth( a_image) || r->m_viewportHeight != (int)  GetImageHeight( a_image)) {bun( a_image,  (uint)  r->m_viewportWidth,  (uint)  r->m_viewportHeight);}glReadPixels( 0,  0,  r->m_viewportWidth, r->m_viewportHeight,  6408,  5121,  GetImageData( a_image));}
internal static unsafe void
SetUseClippingPlanes( cCamera*  r,  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool  enable)
{r->m_useClippingPlanes = enable;}
/// <summary>
/// An index of 6 or more returns without any change, so only slots 0 to 5 are ever written. The
/// enable value is stored as given. If peqn is non-null, 32 bytes (four doubles) are copied into
/// the plane equation; if it is null, the old equation stays.
/// </summary>
internal static unsafe void
EnableClippingPlane( cCamera*  r,  uint*  index,  int*  enable,  double*  peqn)
{if (*index >= 6) {return;}r->m_clippingPlaneList[*index].m_enabled = *enable;if (peqn != null) {memcpy( (void*)  ((byte*)  r->m_clippingPlaneList[*index].m_equationOfPlane), (void*)  ((byte*)  peqn), 32);}}
internal static unsafe void
bhy( std.gq*  r)
{atw( (std.gr*)  ((std.gr*)  r));}
/// <summary>
/// Calls bim on the range with r's m_alval member; that path reaches the empty bir for each
/// element.
/// </summary>
internal static unsafe void
bie( std.gk*  r,  cCollisionEvent*  _First,  cCollisionEvent*  _Last)
{bim( _First, _Last,  (std.gn*)  ((std.gn*)  &((std.gk*)  r)->m_alval));}
/// <summary>
/// Forwards to atv and returns r.
/// </summary>
internal static unsafe std.gq*
bif( std.gq*  r,  cCollisionEvent*  _Parg,  std._Container_base12*  _Pvector)
{atv( (std.gr*)  ((std.gr*)  r), _Parg, (std._Container_base12*)  _Pvector);return (std.gq*)  r;}
/// <summary>
/// Returns the opposite of bii for the same pair.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool
big( std.gr*  r,  std.gr*  _Right)
{bool ___result_s = (bool)  !bii( r, _Right);
return (bool)  ___result_s;}
/// <summary>
/// After calling bij, compares the 32-bit values at offset 8 of both arguments as unsigned numbers,
/// so a value with its top bit set counts as larger rather than negative.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool
bih( std.gr*  r,  std.gr*  _Right)
{bij( r, _Right);bool ___result_s = (bool)  ((uint)  (*(int*)  ((byte*)  r + 8)) < (uint)  (*(int*)  ((byte*)  _Right + 8)));
return (bool)  ___result_s;}
/// <summary>
/// After calling bij, tests the 32-bit values at offset 8 of both arguments for equality.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool
bii( std.gr*  r,  std.gr*  _Right)
{bij( r, _Right);bool ___result_s = (bool)  (*(int*)  ((byte*)  r + 8) == *(int*)  ((byte*)  _Right + 8));
return (bool)  ___result_s;}
/// <summary>
/// Passes r to aqf and returns r.
/// </summary>
internal static unsafe std.gx*
atz( std.gx*  r)
{aqf( (std._Iterator_base12*)  ((std._Iterator_base12*)  (std.gx*)  r));return (std.gx*)  r;}
/// <summary>
/// The lower bound is checked first. Clamp(200, 0, 180) gives 180 and Clamp(-5, 0, 180) gives 0. If
/// a_low exceeds a_high, Clamp(3, 10, 5) gives 10 but Clamp(7, 10, 5) gives 5.
/// </summary>
internal static double
Clamp( double  a_value,  double  a_low,  double  a_high)
{double _clamped;if ((double)  (a_value) < (double)  (a_low)) {_clamped = (double)  (a_low);} else {double _upper;if ((double)  (a_value) > (double)  (a_high)) {_upper = (double)  (a_high);} else {_upper = (double)  (a_value);}_clamped = (double)  (_upper);}double ___result_s = (double)  (_clamped);
return (double)  ___result_s;}
/// <summary>
/// Takes a tag from bin and passes it, with the same three pointers, to the four-argument bil
/// overload.
/// </summary>
internal static unsafe cCollisionEvent*
bil( cCollisionEvent*  _First,  cCollisionEvent*  _Last,  cCollisionEvent*  _Dest)
{cCollisionEvent* _End;std._Nonscalar_ptr_iterator_tag _Cat = (std._Nonscalar_ptr_iterator_tag)  ((std._Nonscalar_ptr_iterator_tag)  bin( _First,  _Dest));_End = (cCollisionEvent*)  ((cCollisionEvent*)  bil( _First, _Last, _Dest,  (std._Nonscalar_ptr_iterator_tag)  _Cat));return (cCollisionEvent*)  _End;}
/// <summary>
/// Builds a tag from bin and forwards to the four-argument bim below.
/// </summary>
internal static unsafe void
bim( cCollisionEvent*  _First,  cCollisionEvent*  _Last,  std.gn*  _Al)
{std._Nonscalar_ptr_iterator_tag _Cat = (std._Nonscalar_ptr_iterator_tag)  (bin( _First, _Last));bim( _First, _Last, _Al, _Cat);}
/// <summary>
/// Returns a default tag; neither pointer is read.
/// </summary>
internal static unsafe std._Nonscalar_ptr_iterator_tag
bin( cCollisionEvent*  r,  cCollisionEvent*  t)
{std._Nonscalar_ptr_iterator_tag ___result_s = (std._Nonscalar_ptr_iterator_tag)  (default( std._Nonscalar_ptr_iterator_tag));
return (std._Nonscalar_ptr_iterator_tag)  ___result_s;}
/// <summary>
/// Steps through the range in 136-byte strides and calls bip on each element; bip leads through biq
/// to the empty bir, so nothing changes. The loop ends only when _First equals _Last exactly.
/// </summary>
internal static unsafe void
bim( cCollisionEvent*  _First,  cCollisionEvent*  _Last,  std.gn*  _Al,  std._Nonscalar_ptr_iterator_tag  _Tag)
{{for (; (byte*)  _First != (byte*)  _Last; _First = (cCollisionEvent*)  (((byte*)  _First) + 136)) {bip( _Al,  _First);}};}
internal static unsafe cCollisionEvent*
bio( cCollisionEvent*  _Arg)
{return _Arg;}
internal static unsafe void
bip( std.gn*  _Alval,  cCollisionEvent*  _Pdest)
{biq( _Alval,  _Pdest);}
internal static unsafe void
biq( std.gn*  r,  cCollisionEvent*  _Ptr)
{bir( _Ptr);}
internal static unsafe void
bir( cCollisionEvent*  _Ptr)
{}
internal static unsafe void
biy( std.lp*  r)
{bjb( (std.lq*)  ((std.lq*)  r));}
/// <summary>
/// Forwards both arguments to bjc and returns r.
/// </summary>
internal static unsafe std.lp*
biz( std.lp*  r,  std.lp*  t)
{bjc( (std.lq*)  ((std.lq*)  r), (std.lq*)  ((std.lq*)  t));std.lp* ___result_s = (std.lp*)  r;
return (std.lp*)  ___result_s;}
internal static unsafe void
bjb( std.lq*  r)
{bje( (std.lr*)  ((std.lr*)  r));}
/// <summary>
/// Runs bjf on the base part first, then copies _Myhead from t, and returns r.
/// </summary>
internal static unsafe std.lq*
bjc( std.lq*  r,  std.lq*  t)
{bjf( (std.lr*)  ((std.lr*)  r), (std.lr*)  ((std.lr*)  t));((std.lq*)  (r))->_Myhead = ((std.lq*)  (t))->_Myhead;std.lq* ___result_s = (std.lq*)  r;
return (std.lq*)  ___result_s;}
/// <summary>
/// Passes both arguments to aqf as iterator bases and returns r.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.lr*
bjd( std.lr*  r,  std.lr*  t)
{aqf( (std._Iterator_base12*)  ((std._Iterator_base12*)  (std.lr*)  r), (std._Iterator_base12*)  ((std._Iterator_base12*)  (std.lr*)  t));return (std.lr*)  r;}
internal static unsafe void
bje( std.lr*  r)
{aqh( (std._Iterator_base12*)  ((std._Iterator_base12*)  (std.lr*)  r));}
/// <summary>
/// Passes both arguments to aqg and returns r.
/// </summary>
internal static unsafe std.lr*
bjf( std.lr*  r,  std.lr*  t)
{aqg( (std._Iterator_base12*)  ((std._Iterator_base12*)  (std.lr*)  r), (std._Iterator_base12*)  ((std._Iterator_base12*)  (std.lr*)  t));std.lr* ___result_s = (std.lr*)  r;
return (std.lr*)  ___result_s;}
/// <summary>
/// Passes the three components to atj for m_ambientLight, with alpha fixed at 1.0f.
/// </summary>
internal static unsafe void
SetAmbientLight( cWorld*  r,  float  a_red,  float  a_green,  float  a_blue)
{atj( &r->m_ambientLight, a_red, a_green, a_blue, 1.0f);}
internal static unsafe void
bjl( std.ls*  r)
{bjo( (std.lt*)  ((std.lt*)  r));}
/// <summary>
/// Same chain as biz: it forwards to bjp and returns r.
/// </summary>
internal static unsafe std.ls*
bjm( std.ls*  r,  std.ls*  t)
{bjp( (std.lt*)  ((std.lt*)  r), (std.lt*)  ((std.lt*)  t));std.ls* ___result_s = (std.ls*)  r;
return (std.ls*)  ___result_s;}
internal static unsafe void
bjo( std.lt*  r)
{bjr( (std.lu*)  ((std.lu*)  r));}
/// <summary>
/// Same as bjc for this chain: bjs runs first, then _Myhead is copied from t.
/// </summary>
internal static unsafe std.lt*
bjp( std.lt*  r,  std.lt*  t)
{bjs( (std.lu*)  ((std.lu*)  r), (std.lu*)  ((std.lu*)  t));((std.lt*)  (r))->_Myhead = ((std.lt*)  (t))->_Myhead;std.lt* ___result_s = (std.lt*)  r;
return (std.lt*)  ___result_s;}
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.lu*
bjq( std.lu*  r,  std.lu*  t)
{aqf( (std._Iterator_base12*)  ((std._Iterator_base12*)  (std.lu*)  r), (std._Iterator_base12*)  ((std._Iterator_base12*)  (std.lu*)  t));return (std.lu*)  r;}
internal static unsafe void
bjr( std.lu*  r)
{aqh( (std._Iterator_base12*)  ((std._Iterator_base12*)  (std.lu*)  r));}
internal static unsafe std.lu*
bjs( std.lu*  r,  std.lu*  t)
{aqg( (std._Iterator_base12*)  ((std._Iterator_base12*)  (std.lu*)  r), (std._Iterator_base12*)  ((std._Iterator_base12*)  (std.lu*)  t));std.lu* ___result_s = (std.lu*)  r;
return (std.lu*)  ___result_s;}
/// <summary>
/// Returns null for a negative index or for one at or past the list size. With two lights, indices
/// 0 and 1 return entries and index 2 returns null.
/// </summary>
internal static unsafe cLight*
GetLight( cWorld*  r,  int  index)
{cLight* ___result;if (index < 0 || (uint)  index >= LightListSize( (std.lv*)  &r->m_lightList)) {___result = null;} else {___result = ((cLight**)  bkk( (std.lv*)  &r->m_lightList, (uint)  index))[0];}return ___result;}
/// <summary>
/// Enables GL_LIGHTING (2896), GL_DEPTH_TEST (2929) and GL_COLOR_MATERIAL (2903), and makes the
/// current color drive ambient and diffuse for front and back faces (1032, 5634). It reads
/// GL_MODELVIEW_MATRIX (2982) into m_viewMatrix and enables GL_FOG (2912) when m_useFog is set.
/// Last, it calls bgn on each light in list order. The matrix is read before any light is handled.
/// </summary>
internal static unsafe void
RenderWorld( cWorld*  r,  int  a_renderMode)
{glEnable( 2896);glEnable( 2929);glEnable( 2903);glColorMaterial( 1032,  5634);glGetDoublev( 2982, (double*)  &r->m_viewMatrix);if (r->m_useFog) {glEnable( 2912);}{for (uint index = 0; index < LightListSize( (std.lv*)  &r->m_lightList); ++index) {bgn( ((cLight**)  bkk( (std.lv*)  &r->m_lightList, index))[0]);}};}
/// <summary>
/// m_initialized guards against reentry. If it is already set, the call returns at once; otherwise
/// it stays set while ayv runs and is cleared afterwards, so a nested call made during ayv does
/// nothing.
/// </summary>
internal static unsafe void
bjw( cWorld*  r,  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool  a_affectChildren)
{if ((bool)  (((cWorld*)  (r))->m_initialized)) {return;}((cWorld*)  (r))->m_initialized = true;ayv( (cGenericObject*)  r, (bool)  (a_affectChildren));((cWorld*)  (r))->m_initialized = false;}
/// <summary>
/// Reads the words at offsets 4 and 8 as the first and last pointers. In C# the subtraction binds
/// tighter than the shift, so the byte distance is divided by 4; a 20-byte span gives 5 entries.
/// </summary>
internal static unsafe uint
TextureListSize( std.kn*  r)
{return (uint)  (*(int*)  ((byte*)  r + 8) - *(int*)  ((byte*)  r + 4) >> 2);}
/// <summary>
/// Offsets 4, 8 and 12 hold the first, last and end-of-capacity pointers, and offset 16 is the part
/// handed to bmm and bmn. When _Val points inside [first, last), its index is recorded before bkx
/// can grow the storage, and the source is rebuilt as first plus that index afterwards, so pushing
/// an element of the same list reads the right slot. Both paths grow by one when last equals end,
/// call bkz, hand the slot at last to bmm or bmn, and then advance last by one entry.
/// </summary>
internal static unsafe void
TextureListPushBack( std.kn*  r,  cTexture2D**  _Val)
{if (bkw( r, bml( _Val))) {uint _Idx = (uint)  (((byte*)  (bml( _Val)) - *(byte**)  ((byte*)  r + 4)) >> 2);if (*(int*)  ((byte*)  r + 8) == *(int*)  ((byte*)  r + 12)) {bkx( r,  (uint)  (1));}bkz( r, *(cTexture2D***)  ((byte*)  r + 8), *(cTexture2D***)  ((byte*)  r + 8));bmm( (std.lw*)  ((byte*)  r + 16),  *(cTexture2D***)  ((byte*)  r + 8),  *(cTexture2D***)  ((byte*)  r + 4) + _Idx);*(cTexture2D***)  ((byte*)  r + 8) = *(cTexture2D***)  ((byte*)  r + 8) + 1;} else {if (*(int*)  ((byte*)  r + 8) == *(int*)  ((byte*)  r + 12)) {bkx( r,  (uint)  (1));}bkz( r, *(cTexture2D***)  ((byte*)  r + 8), *(cTexture2D***)  ((byte*)  r + 8));bmn( (std.lw*)  ((byte*)  r + 16), *(cTexture2D***)  ((byte*)  r + 8),  (cTexture2D**)  (_Val));*(cTexture2D***)  ((byte*)  r + 8) = *(cTexture2D***)  ((byte*)  r + 8) + 1;}}
/// <summary>
/// Same computation as TextureListSize, applied to the light list.
/// </summary>
internal static unsafe uint
LightListSize( std.lv*  r)
{return (uint)  (*(int*)  ((byte*)  r + 8) - *(int*)  ((byte*)  r + 4) >> 2);}
/// <summary>
/// Same push pattern as TextureListPushBack, using blf, blg, bli, bmq and bmr in place of the
/// texture helpers.
/// </summary>
internal static unsafe void
LightListPushBack( std.lv*  r,  cLight**  _Val)
{if (blf( r, bmp( _Val))) {uint _Idx = (uint)  (((byte*)  (bmp( _Val)) - *(byte**)  ((byte*)  r + 4)) >> 2);if (*(int*)  ((byte*)  r + 8) == *(int*)  ((byte*)  r + 12)) {blg( r,  (uint)  (1));}bli( r, *(cLight***)  ((byte*)  r + 8), *(cLight***)  ((byte*)  r + 8));bmq( (std.lz*)  ((byte*)  r + 16),  *(cLight***)  ((byte*)  r + 8),  *(cLight***)  ((byte*)  r + 4) + _Idx);*(cLight***)  ((byte*)  r + 8) = *(cLight***)  ((byte*)  r + 8) + 1;} else {if (*(int*)  ((byte*)  r + 8) == *(int*)  ((byte*)  r + 12)) {blg( r,  (uint)  (1));}bli( r, *(cLight***)  ((byte*)  r + 8), *(cLight***)  ((byte*)  r + 8));bmr( (std.lz*)  ((byte*)  r + 16), *(cLight***)  ((byte*)  r + 8),  (cLight**)  (_Val));*(cLight***)  ((byte*)  r + 8) = *(cLight***)  ((byte*)  r + 8) + 1;}}
internal static unsafe std.lp*
bkn( std.lp*  r)
{bja( (std.lq*)  ((std.lq*)  r));return (std.lp*)  r;}
/// <summary>
/// Returns the pointer blm yields, cast to a texture entry pointer.
/// </summary>
internal static unsafe cTexture2D**
bko( std.lp*  r)
{cTexture2D** ___result = (cTexture2D**)  (blm( (std.lq*)  r));return (cTexture2D**)  ___result;}
internal static unsafe std.ls*
bkp( std.ls*  r)
{bjn( (std.lt*)  ((std.lt*)  r));return (std.ls*)  r;}
internal static unsafe cLight**
bkq( std.ls*  r)
{cLight** ___result = (cLight**)  (bln( (std.lt*)  r));return (cLight**)  ___result;}
/// <summary>
/// Returns the opposite of blo for the same pair.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool
bks( std.lt*  r,  std.lt*  _Right)
{bool ___result_s = (bool)  !blo( r, _Right);
return (bool)  ___result_s;}
/// <summary>
/// The two-argument form forwards both arguments to bjn and returns r.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.ls*
bkp( std.ls*  r,  std.ls*  t)
{bjn( (std.lt*)  ((std.lt*)  r), (std.lt*)  ((std.lt*)  t));std.ls* ___result_s = (std.ls*)  r;
return (std.ls*)  ___result_s;}
/// <summary>
/// Runs bmt over [_First, _Last), together with the part at offset 16.
/// </summary>
internal static unsafe void
bkv( std.kn*  r,  cTexture2D**  _First,  cTexture2D**  _Last)
{bmt( (cTexture2D**)  _First, (cTexture2D**)  _Last,  (std.lw*)  ((byte*)  r + 16));}
/// <summary>
/// Returns true only when first &lt;= _Ptr &lt; last, with addresses compared as unsigned 32-bit
/// values. A pointer equal to last, or any pointer tested against an empty list, gives false.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool
bkw( std.kn*  r,  cTexture2D**  _Ptr)
{int _Inside;if (!((uint)  (_Ptr) >= *(uint*)  ((byte*)  r + 8)) && !(*(uint*)  ((byte*)  r + 4) > (uint)  (_Ptr))) {_Inside = 1;} else {_Inside = 0;}bool ___result_s = _Inside != 0;
return (bool)  ___result_s;}
/// <summary>
/// If the limit from blr minus _Count is below the current size, it calls blt instead of growing.
/// Otherwise, when size + _Count exceeds the capacity, it calls blp with the capacity from bls. For
/// example, size 4, capacity 4 and _Count 1 give 5 &gt; 4, so blp receives 6.
/// </summary>
internal static unsafe void
bkx( std.kn*  r,  uint  _Count)
{uint _Size = TextureListSize( r);if (blr( r) - _Count < _Size) {blt( r);}else {_Size = _Size + _Count;if (_Size > blq( r)) {blp( r, bls( r, _Size));}}}
/// <summary>
/// Only when first is non-null are cbr, bkv over the live entries and blu with the capacity count
/// called, in that order. The three pointers are zeroed in every case, which leaves an empty list
/// with no storage.
/// </summary>
internal static unsafe void
bky( std.kn*  r)
{if (*(int*)  ((byte*)  r + 4) != 0) {cbr( (std._Container_base12*)  ((std._Container_base12*)  r));bkv( r,  *(cTexture2D***)  ((byte*)  r + 4),  *(cTexture2D***)  ((byte*)  r + 8));blu( (std.lw*)  ((byte*)  r + 16), *(cTexture2D***)  ((byte*)  r + 4), (uint)  (*(int*)  ((byte*)  r + 12) - *(int*)  ((byte*)  r + 4) >> 2));}*(int*)  ((byte*)  r + 4) = 0;*(int*)  ((byte*)  r + 8) = 0;*(int*)  ((byte*)  r + 12) = 0;}
internal static unsafe std.lw*
blc( std.lw*  r)
{return (std.lw*)  ((std.lw*)  r);}
/// <summary>
/// Ignores t and returns r, so the call copies nothing.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.lw*
blc( std.lw*  r,  std.lw*  t)
{return (std.lw*)  ((std.lw*)  r);}
/// <summary>
/// Same as bkv for lights, calling bmv with the part at offset 16.
/// </summary>
internal static unsafe void
ble( std.lv*  r,  cLight**  _First,  cLight**  _Last)
{bmv( (cLight**)  _First, (cLight**)  _Last,  (std.lz*)  ((byte*)  r + 16));}
/// <summary>
/// Same range test as bkw, applied to the light list.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool
blf( std.lv*  r,  cLight**  _Ptr)
{int _Inside;if (!((uint)  (_Ptr) >= *(uint*)  ((byte*)  r + 8)) && !(*(uint*)  ((byte*)  r + 4) > (uint)  (_Ptr))) {_Inside = 1;} else {_Inside = 0;}bool ___result_s = _Inside != 0;
return (bool)  ___result_s;}
/// <summary>
/// Same growth logic as bkx, using blx, blz, blw, blv and bly.
/// </summary>
internal static unsafe void
blg( std.lv*  r,  uint  _Count)
{uint _Size = LightListSize( r);if (blx( r) - _Count < _Size) {blz( r);}else {_Size = _Size + _Count;if (_Size > blw( r)) {blv( r, bly( r, _Size));}}}
/// <summary>
/// Same teardown order as bky, using ble and bma.
/// </summary>
internal static unsafe void
blh( std.lv*  r)
{if (*(int*)  ((byte*)  r + 4) != 0) {cbr( (std._Container_base12*)  ((std._Container_base12*)  r));ble( r,  *(cLight***)  ((byte*)  r + 4),  *(cLight***)  ((byte*)  r + 8));bma( (std.lz*)  ((byte*)  r + 16), *(cLight***)  ((byte*)  r + 4), (uint)  (*(int*)  ((byte*)  r + 12) - *(int*)  ((byte*)  r + 4) >> 2));}*(int*)  ((byte*)  r + 4) = 0;*(int*)  ((byte*)  r + 8) = 0;*(int*)  ((byte*)  r + 12) = 0;}
internal static unsafe std.lz*
bll( std.lz*  r)
{return (std.lz*)  ((std.lz*)  r);}
/// <summary>
/// Ignores t and returns r, so the call copies nothing.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.lz*
bll( std.lz*  r,  std.lz*  t)
{return (std.lz*)  ((std.lz*)  r);}
/// <summary>
/// The three-argument form forwards _Parg and _Pvector to bja and returns r.
/// </summary>
internal static unsafe std.lp*
bkn( std.lp*  r,  cTexture2D**  _Parg,  std._Container_base12*  _Pvector)
{bja( (std.lq*)  ((std.lq*)  r), _Parg, (std._Container_base12*)  _Pvector);return (std.lp*)  r;}
internal static unsafe std.ls*
bkp( std.ls*  r,  cLight**  _Parg,  std._Container_base12*  _Pvector)
{bjn( (std.lt*)  ((std.lt*)  r), _Parg, (std._Container_base12*)  _Pvector);return (std.ls*)  r;}
/// <summary>
/// Calls bmd on the base part and returns r.
/// </summary>
internal static unsafe std.ls*
bkr( std.ls*  r)
{bmd( (std.lt*)  ((std.lt*)  r));std.ls* ___result_s = (std.ls*)  r;
return (std.ls*)  ___result_s;}
/// <summary>
/// After calling bme, tests the 32-bit values at offset 8 of both arguments for equality.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool
blo( std.lt*  r,  std.lt*  _Right)
{bme( r, _Right);bool ___result_s = (bool)  (*(int*)  ((byte*)  r + 8) == *(int*)  ((byte*)  _Right + 8));
return (bool)  ___result_s;}
internal static unsafe std.lr*
bjd( std.lr*  r)
{aqf( (std._Iterator_base12*)  ((std._Iterator_base12*)  (std.lr*)  r));return (std.lr*)  r;}
internal static unsafe std.lu*
bjq( std.lu*  r)
{aqf( (std._Iterator_base12*)  ((std._Iterator_base12*)  (std.lu*)  r));return (std.lu*)  r;}
/// <summary>
/// Returns the capacity in entries: the distance from first (offset 4) to end (offset 12), divided
/// by 4.
/// </summary>
internal static unsafe uint
blq( std.kn*  r)
{uint ___result = (uint)  (*(int*)  ((byte*)  r + 12) - *(int*)  ((byte*)  r + 4) >> 2);return (uint)  ___result;}
/// <summary>
/// Returns what bmg reports for the part at offset 16; bkx and bls use it as the upper size limit.
/// </summary>
internal static unsafe uint
blr( std.kn*  r)
{uint ___result = (uint)  bmg( (std.lw*)  ((byte*)  r + 16));return (uint)  ___result;}
/// <summary>
/// Proposes the capacity plus half of it, unless that would pass the limit from blr, in which case
/// it proposes 0; _Count replaces the proposal when it is larger. Capacity 4 with _Count 5 gives 4
/// + 2 = 6. Integer halving of 0 and 1 gives 0, so capacity 0 with _Count 1 returns 1, and capacity
/// 1 with _Count 2 returns 2.
/// </summary>
internal static unsafe uint
bls( std.kn*  r,  uint  _Count)
{uint _Grow = (uint)  (blq( r));uint _NewCap;if (((uint)  (blr( r)) - (uint)  ((uint)  (_Grow / (uint)  ((uint)  2)))) < _Grow)  {_NewCap = ((uint)  0);}else {_NewCap = ((uint)  ((uint)  (_Grow + (uint)  ((uint)  (_Grow / (uint)  ((uint)  2)))))) ;} _Grow = (uint)  (_NewCap);if ((uint)  _Grow < _Count) {_Grow = (uint)  _Count;}uint ___result_s = (uint)  _Grow;
return (uint)  ___result_s;}
/// <summary>
/// Frees the block at _Ptr with delete; r and _Count are not read.
/// </summary>
internal static unsafe void
blu( std.lw*  r,  cTexture2D**  _Ptr,  uint _Count)
{delete( (void*)  _Ptr);}
/// <summary>
/// Same capacity computation as blq, applied to the light list.
/// </summary>
internal static unsafe uint
blw( std.lv*  r)
{uint ___result = (uint)  (*(int*)  ((byte*)  r + 12) - *(int*)  ((byte*)  r + 4) >> 2);return (uint)  ___result;}
/// <summary>
/// Same as blr for lights, returning what bmi reports for the part at offset 16.
/// </summary>
internal static unsafe uint
blx( std.lv*  r)
{uint ___result = (uint)  bmi( (std.lz*)  ((byte*)  r + 16));return (uint)  ___result;}
}

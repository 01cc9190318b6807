/*
 * Pushes display and material settings through a tree of generic objects, and keeps the growable
 * arrays that hold a tree's children, effects and interaction events. Each Set method writes one
 * field of the object at a fixed offset, or calls into the material embedded at offset 56. When
 * asked, it repeats itself on every child pointer in the array at offset 296, so one call covers a
 * whole subtree depth first. All three arrays share one layout: first, last and capacity-end
 * pointers at offsets 4, 8 and 12, and an allocator at 16. Sizes come from pointer differences
 * divided by the element width, which is 80 bytes for events and 4 for pointers. Appending checks
 * for a free slot, grows by about half when full, copies the value into the slot at last and then
 * advances last.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using Microsoft.VisualBasic;

partial class Module1
{
	/// <summary>
	/// Stores the flag as 0 or 1 in the byte at offset 781. The recursive call passes a literal
	/// true, which matches a_affectChildren because that branch runs only when it is true.
	/// </summary>
	internal unsafe static void SetShowCollisionTree(cGenericObject* @r, [MarshalAs(UnmanagedType.U1)] bool @a_showCollisionTree, [MarshalAs(UnmanagedType.U1)] bool @a_affectChildren)
	{
		*((byte*)@r + 781L) = (@a_showCollisionTree ? ((byte)1) : ((byte)0));
		if (@a_affectChildren)
		{
			// ObjectListSize is reread on each pass, so the bound follows the child array as it is
			// at each step. With no children, the body never runs.
			for (uint index = 0u; index < ObjectListSize((std.gm*)((long)@r + 296L)); index++)
			{
				// bam gives the address of the slot at index, and dereferencing that slot yields
				// the child object pointer.
				SetShowCollisionTree(*(cGenericObject**)bam((std.gm*)((long)@r + 296L), index), @a_showCollisionTree, true);
			}
		}
	}

	/// <summary>
	/// Writes the culling flag byte at offset 826 and, when a_affectChildren is true, does the same
	/// on every descendant.
	/// </summary>
	internal unsafe static void SetUseCulling(cGenericObject* @r, [MarshalAs(UnmanagedType.U1)] bool @a_useCulling, [MarshalAs(UnmanagedType.U1)] bool @a_affectChildren)
	{
		*((byte*)@r + 826L) = (@a_useCulling ? ((byte)1) : ((byte)0));
		if (@a_affectChildren)
		{
			// The count is read once, so the child list must not gain or lose entries while this
			// recursion runs; SetShowCollisionTree, SetUseColors and the others reread it each pass.
			uint childCount = ObjectListSize((std.gm*)((long)@r + 296L));
			for (uint index = 0u; index < childCount; index++)
			{
				cGenericObject* child = *(cGenericObject**)bam((std.gm*)((long)@r + 296L), index);
				SetUseCulling(child, @a_useCulling, @a_affectChildren);
			}
		}
	}

	/// <summary>
	/// Stores one of two fixed codes in the int at offset 820: 6913 when wire mode is on and 6914
	/// when it is off. Each descendant gets the same code when asked.
	/// </summary>
	internal unsafe static void SetWireMode(cGenericObject* @r, [MarshalAs(UnmanagedType.U1)] bool @a_showWireMode, [MarshalAs(UnmanagedType.U1)] bool @a_affectChildren)
	{
		*(int*)((long)@r + 820L) = (int)((!@a_showWireMode) ? 6914u : 6913u);
		if (@a_affectChildren)
		{
			uint childCount = ObjectListSize((std.gm*)((long)@r + 296L));
			for (uint index = 0u; index < childCount; index++)
			{
				cGenericObject* child = *(cGenericObject**)bam((std.gm*)((long)@r + 296L), index);
				SetWireMode(child, @a_showWireMode, @a_affectChildren);
			}
		}
	}

	/// <summary>
	/// Byte 818 holds the color flag. a_affectChildren is passed on and is true inside the branch,
	/// so every level below is reached.
	/// </summary>
	internal unsafe static void SetUseColors(cGenericObject* @r, [MarshalAs(UnmanagedType.U1)] bool @a_useColors, [MarshalAs(UnmanagedType.U1)] bool @a_affectChildren)
	{
		*((byte*)@r + 818L) = (@a_useColors ? ((byte)1) : ((byte)0));
		if (@a_affectChildren)
		{
			for (uint index = 0u; index < ObjectListSize((std.gm*)((long)@r + 296L)); index++)
			{
				cGenericObject* child = *(cGenericObject**)bam((std.gm*)((long)@r + 296L), index);
				SetUseColors(child, @a_useColors, @a_affectChildren);
			}
		}
	}

	/// <summary>
	/// Byte 824 holds the transparency flag. It is separate from the multipass flag at byte 825, so
	/// setting one leaves the other as it was.
	/// </summary>
	internal unsafe static void SetUseTransparency(cGenericObject* @r, [MarshalAs(UnmanagedType.U1)] bool @a_useTransparency, [MarshalAs(UnmanagedType.U1)] bool @a_affectChildren)
	{
		*((byte*)@r + 824L) = (@a_useTransparency ? ((byte)1) : ((byte)0));
		if (@a_affectChildren)
		{
			for (uint index = 0u; index < ObjectListSize((std.gm*)((long)@r + 296L)); index++)
			{
				cGenericObject* child = *(cGenericObject**)bam((std.gm*)((long)@r + 296L), index);
				SetUseTransparency(child, @a_useTransparency, @a_affectChildren);
			}
		}
	}

	/// <summary>
	/// Changes only byte 825. Turning multipass on does not switch on the plain transparency flag
	/// at byte 824.
	/// </summary>
	internal unsafe static void SetUseMultipassTransparency(cGenericObject* @r, [MarshalAs(UnmanagedType.U1)] bool @a_useMultipassTransparency, [MarshalAs(UnmanagedType.U1)] bool @a_affectChildren)
	{
		*((byte*)@r + 825L) = (@a_useMultipassTransparency ? ((byte)1) : ((byte)0));
		if (@a_affectChildren)
		{
			for (uint index = 0u; index < ObjectListSize((std.gm*)((long)@r + 296L)); index++)
			{
				cGenericObject* child = *(cGenericObject**)bam((std.gm*)((long)@r + 296L), index);
				SetUseMultipassTransparency(child, @a_useMultipassTransparency, @a_affectChildren);
			}
		}
	}

	/// <summary>
	/// Byte 817 holds only the on/off flag. The material values at offset 56 stay untouched;
	/// SetMaterial, SetFriction and SetStiffness are the methods that change them.
	/// </summary>
	internal unsafe static void SetUseMaterial(cGenericObject* @r, [MarshalAs(UnmanagedType.U1)] bool @a_useMaterial, [MarshalAs(UnmanagedType.U1)] bool @a_affectChildren)
	{
		*((byte*)@r + 817L) = (@a_useMaterial ? ((byte)1) : ((byte)0));
		if (@a_affectChildren)
		{
			for (uint index = 0u; index < ObjectListSize((std.gm*)((long)@r + 296L)); index++)
			{
				cGenericObject* child = *(cGenericObject**)bam((std.gm*)((long)@r + 296L), index);
				SetUseMaterial(child, @a_useMaterial, @a_affectChildren);
			}
		}
	}

	/// <summary>
	/// Both values go to the material embedded at offset 56: static friction through bog and
	/// dynamic friction through boh. No range check is made here, so whatever doubles are given are
	/// passed on.
	/// </summary>
	internal unsafe static void SetFriction(cGenericObject* @r, double @a_staticFriction, double @a_dynamicFriction, [MarshalAs(UnmanagedType.U1)] bool @a_affectChildren)
	{
		bog((cMaterial*)((long)@r + 56L), @a_staticFriction);
		boh((cMaterial*)((long)@r + 56L), @a_dynamicFriction);
		if (@a_affectChildren)
		{
			for (uint index = 0u; index < ObjectListSize((std.gm*)((long)@r + 296L)); index++)
			{
				cGenericObject* child = *(cGenericObject**)bam((std.gm*)((long)@r + 296L), index);
				SetFriction(child, @a_staticFriction, @a_dynamicFriction, @a_affectChildren);
			}
		}
	}

	/// <summary>
	/// Hands the stiffness to bof on the embedded material at offset 56, then repeats this for each
	/// descendant when asked.
	/// </summary>
	internal unsafe static void SetStiffness(cGenericObject* @r, double @a_stiffness, [MarshalAs(UnmanagedType.U1)] bool @a_affectChildren)
	{
		bof((cMaterial*)((long)@r + 56L), @a_stiffness);
		if (@a_affectChildren)
		{
			for (uint index = 0u; index < ObjectListSize((std.gm*)((long)@r + 296L)); index++)
			{
				cGenericObject* child = *(cGenericObject**)bam((std.gm*)((long)@r + 296L), index);
				SetStiffness(child, @a_stiffness, @a_affectChildren);
			}
		}
	}

	/// <summary>
	/// Stores the texture address as a 32-bit int at int index 54, which is byte offset 216. When
	/// children are affected, every descendant stores that same address and so refers to one shared
	/// texture object.
	/// </summary>
	internal unsafe static void SetTexture(cGenericObject* @r, cTexture2D* @a_texture, [MarshalAs(UnmanagedType.U1)] bool @a_affectChildren)
	{
		*((int*)@r + 54L) = (int)@a_texture;
		if (@a_affectChildren)
		{
			for (uint index = 0u; index < ObjectListSize((std.gm*)((long)@r + 296L)); index++)
			{
				cGenericObject* child = *(cGenericObject**)bam((std.gm*)((long)@r + 296L), index);
				SetTexture(child, @a_texture, @a_affectChildren);
			}
		}
	}

	/// <summary>
	/// Either copies the physical values of a_mat one by one, or hands the whole material to azs.
	/// The embedded material at offset 56 is the target in both cases.
	/// </summary>
	internal unsafe static void SetMaterial(cGenericObject* @r, cMaterial* @a_mat, [MarshalAs(UnmanagedType.U1)] bool @a_affectChildren, [MarshalAs(UnmanagedType.U1)] bool @a_applyPhysicalParmetersOnly)
	{
		if (@a_applyPhysicalParmetersOnly)
		{
			// Nine getter/setter pairs copy single values from a_mat. The pairs aws→bog and
			// awt→boh are the setters SetFriction uses for static and dynamic friction, so both
			// friction values are among the nine.
			boh((cMaterial*)((long)@r + 56L), awt(@a_mat));
			bom((cMaterial*)((long)@r + 56L), awy(@a_mat));
			bol((cMaterial*)((long)@r + 56L), awx(@a_mat));
			bog((cMaterial*)((long)@r + 56L), aws(@a_mat));
			bon((cMaterial*)((long)@r + 56L), awz(@a_mat));
			boo((cMaterial*)((long)@r + 56L), axa(@a_mat));
			bok((cMaterial*)((long)@r + 56L), aww(@a_mat));
			boj((cMaterial*)((long)@r + 56L), awv(@a_mat));
			boi((cMaterial*)((long)@r + 56L), awu(@a_mat));
		}
		else
		{
			// azs receives the embedded material together with a_mat, so which parts are copied on
			// this path is decided inside azs.
			azs((cMaterial*)((long)@r + 56L), @a_mat);
		}
		if (@a_affectChildren)
		{
			for (uint index = 0u; index < ObjectListSize((std.gm*)((long)@r + 296L)); index++)
			{
				cGenericObject* child = *(cGenericObject**)bam((std.gm*)((long)@r + 296L), index);
				// Each child gets the same source material and the same physical-only choice as
				// this object.
				SetMaterial(child, @a_mat, @a_affectChildren, @a_applyPhysicalParmetersOnly);
			}
		}
	}

	/// <summary>
	/// Byte 816 is the flag that switches texturing on or off. SetTexture changes the texture
	/// pointer itself and leaves this flag alone.
	/// </summary>
	internal unsafe static void SetUseTexture(cGenericObject* @r, [MarshalAs(UnmanagedType.U1)] bool @a_useTexture, [MarshalAs(UnmanagedType.U1)] bool @a_affectChildren)
	{
		*((byte*)@r + 816L) = (@a_useTexture ? ((byte)1) : ((byte)0));
		if (@a_affectChildren)
		{
			for (uint index = 0u; index < ObjectListSize((std.gm*)((long)@r + 296L)); index++)
			{
				cGenericObject* child = *(cGenericObject**)bam((std.gm*)((long)@r + 296L), index);
				SetUseTexture(child, @a_useTexture, @a_affectChildren);
			}
		}
	}

	/// <summary>
	/// The int at int index 207 (byte offset 828) is treated as a pointer to the collision
	/// detector. When it is zero, nothing is set on this object, but its children are still visited
	/// if a_affectChildren is true.
	/// </summary>
	internal unsafe static void SetCollisionDetectorProperties(cGenericObject* @r, uint @a_displayDepth, cColorf* @a_color, [MarshalAs(UnmanagedType.U1)] bool @a_affectChildren)
	{
		if (*((int*)@r + 207L) != 0)
		{
			// The four components read from a_color through awm, awn, awo and awp go to atj at
			// offset 16 inside the detector.
			atj((int*)((long)(*((int*)@r + 207L)) + 16L), awm(@a_color), awn(@a_color), awo(@a_color), awp(@a_color));
			// axm receives the display depth after it is cast from uint to int.
			axm((int*)(*((int*)@r + 207L)), (int)@a_displayDepth);
		}
		if (@a_affectChildren)
		{
			for (uint index = 0u; index < ObjectListSize((std.gm*)((long)@r + 296L)); index++)
			{
				cGenericObject* child = *(cGenericObject**)bam((std.gm*)((long)@r + 296L), index);
				SetCollisionDetectorProperties(child, @a_displayDepth, @a_color, @a_affectChildren);
			}
		}
	}

	internal unsafe static void baa(cGenericObject* @r, int @a_renderMode)
	{
	}

	/// <summary>
	/// Appends a copy of one 80-byte event at the end of the list. It handles the case where _Val
	/// points at an element already stored in this same list.
	/// </summary>
	internal unsafe static void EventListPushBack(std.gl* @r, cInteractionEvent* @_Val)
	{
		// bbc reports whether _Val lies inside this list's own elements, that is, first ≤ _Val <
		// last.
		if (bbc(@r, bdn(@_Val)))
		{
			// The position is saved as an index before any growth, so the source address can be
			// rebuilt from first afterwards. For example, with first at 1000 and _Val at 1160, the
			// index is (1160−1000)/80 = 2.
			uint index = (uint)(((long)bdn(@_Val) - *(int*)((long)@r + 4L)) / 80);
			// When last equals the capacity end there is no free slot, so room for one more
			// element is requested.
			if (*(int*)((long)@r + 8L) == *(int*)((long)@r + 12L))
			{
				bbd(@r, 1u);
			}
			bbe(@r, (cInteractionEvent*)(*(int*)((long)@r + 8L)), (cInteractionEvent*)(*(int*)((long)@r + 8L)));
			// The source is rebuilt as first + index·80 after any growth, and the copy is built in
			// the slot at last through the allocator at offset 16.
			bdo((std.gs*)((long)@r + 16L), (cInteractionEvent*)(*(int*)((long)@r + 8L)), (cInteractionEvent*)(*(int*)((long)@r + 4L) + (int)(index * 80u)));
			*(int*)((long)@r + 8L) += 80;
		}
		else
		{
			if (*(int*)((long)@r + 8L) == *(int*)((long)@r + 12L))
			{
				bbd(@r, 1u);
			}
			bbe(@r, (cInteractionEvent*)(*(int*)((long)@r + 8L)), (cInteractionEvent*)(*(int*)((long)@r + 8L)));
			// A value outside the list is copied straight from _Val, because growing the list
			// leaves its address unchanged.
			bdp((std.gs*)((long)@r + 16L), (cInteractionEvent*)(*(int*)((long)@r + 8L)), @_Val);
			*(int*)((long)@r + 8L) += 80;
		}
	}

	/// <summary>
	/// Effect entries are 4-byte pointers, so the byte span from first to last shifted right by 2
	/// is the count; for example, 12 bytes gives 3.
	/// </summary>
	internal unsafe static uint EffectListSize(std.ji* @r)
	{
		return (uint)((int)(*(int*)((long)@r + 8L) - *(int*)((long)@r + 4L)) >> 2);
	}

	/// <summary>
	/// Follows the same append scheme as EventListPushBack, with 4-byte effect pointers. An element
	/// that already sits in the list is tracked by index across growth.
	/// </summary>
	internal unsafe static void EffectListPushBack(std.ji* @r, cGenericEffect** @_Val)
	{
		if (bbf(@r, bdq(@_Val)))
		{
			// Shifting the byte offset right by 2 turns it into a slot index.
			uint index = (uint)(((long)bdq(@_Val) - *(int*)((long)@r + 4L)) >> 2);
			if (*(int*)((long)@r + 8L) == *(int*)((long)@r + 12L))
			{
				bbg(@r, 1u);
			}
			bbi(@r, (cGenericEffect**)(*(int*)((long)@r + 8L)), (cGenericEffect**)(*(int*)((long)@r + 8L)));
			bdr((std.jj*)((long)@r + 16L), (cGenericEffect**)(*(int*)((long)@r + 8L)), (cGenericEffect**)(*(int*)((long)@r + 4L) + (int)(index * 4u)));
			*(int*)((long)@r + 8L) += 4;
		}
		else
		{
			if (*(int*)((long)@r + 8L) == *(int*)((long)@r + 12L))
			{
				bbg(@r, 1u);
			}
			bbi(@r, (cGenericEffect**)(*(int*)((long)@r + 8L)), (cGenericEffect**)(*(int*)((long)@r + 8L)));
			bds((std.jj*)((long)@r + 16L), (cGenericEffect**)(*(int*)((long)@r + 8L)), @_Val);
			*(int*)((long)@r + 8L) += 4;
		}
	}

	/// <summary>
	/// Counts the pointers in an object list. Every Set method uses it as the loop bound over the
	/// children at offset 296.
	/// </summary>
	internal unsafe static uint ObjectListSize(std.gm* @r)
	{
		return (uint)((int)(*(int*)((long)@r + 8L) - *(int*)((long)@r + 4L)) >> 2);
	}

	/// <summary>
	/// Follows the same append scheme as EffectListPushBack, this time for object pointers. The
	/// allocator at offset 16 builds the new slot.
	/// </summary>
	internal unsafe static void ObjectListPushBack(std.gm* @r, cGenericObject** @_Val)
	{
		if (bbo(@r, bdt(@_Val)))
		{
			uint index = (uint)(((long)bdt(@_Val) - *(int*)((long)@r + 4L)) >> 2);
			if (*(int*)((long)@r + 8L) == *(int*)((long)@r + 12L))
			{
				bbp(@r, 1u);
			}
			bbr(@r, (cGenericObject**)(*(int*)((long)@r + 8L)), (cGenericObject**)(*(int*)((long)@r + 8L)));
			bdu((std.jm*)((long)@r + 16L), (cGenericObject**)(*(int*)((long)@r + 8L)), (cGenericObject**)(*(int*)((long)@r + 4L) + (int)(index * 4u)));
			*(int*)((long)@r + 8L) += 4;
		}
		else
		{
			if (*(int*)((long)@r + 8L) == *(int*)((long)@r + 12L))
			{
				bbp(@r, 1u);
			}
			bbr(@r, (cGenericObject**)(*(int*)((long)@r + 8L)), (cGenericObject**)(*(int*)((long)@r + 8L)));
			bdv((std.jm*)((long)@r + 16L), (cGenericObject**)(*(int*)((long)@r + 8L)), @_Val);
			*(int*)((long)@r + 8L) += 4;
		}
	}

	internal unsafe static std.je* baq(std.je* @r)
	{
		axz((std.jf*)@r);
		return @r;
	}

	internal unsafe static cGenericObject** bar(std.je* @r)
	{
		return bbv((std.jf*)@r);
	}

	/// <summary>
	/// Returns true when bbw finds the two iterators unequal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bat(std.jf* @r, std.jf* @_Right)
	{
		return !bbw(@r, @_Right);
	}

	[SpecialName]
	internal unsafe static std.je* baq(std.je* @r, std.je* @_Right)
	{
		axz((std.jf*)@r, (std.jf*)@_Right);
		return @r;
	}

	internal unsafe static void bav(std.jq* @r)
	{
		bax((std.jr*)@r);
	}

	[SpecialName]
	internal unsafe static std.jr* baw(std.jr* @r, std.jr* @_Right)
	{
		bay((std.js*)@r, (std.js*)@_Right);
		return @r;
	}

	internal unsafe static void bax(std.jr* @r)
	{
		baz((std.js*)@r);
	}

	internal unsafe static void baz(std.js* @r)
	{
		bbb((std.jt*)@r);
	}

	[SpecialName]
	internal unsafe static std.jt* bba(std.jt* @r, std.jt* @_Right)
	{
		aqf((std._Iterator_base12*)@r, (std._Iterator_base12*)@_Right);
		return @r;
	}

	internal unsafe static void bbb(std.jt* @r)
	{
		aqh((std._Iterator_base12*)@r);
	}

	/// <summary>
	/// Compares as unsigned 32-bit addresses. _Ptr equal to last counts as outside, because last is
	/// one past the final element.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bbc(std.gl* @r, cInteractionEvent* @_Ptr)
	{
		return !((uint)@_Ptr >= (uint)(*(int*)((long)@r + 8L)) || (uint)(*(int*)((long)@r + 4L)) > (uint)@_Ptr);
	}

	/// <summary>
	/// Makes room for _Count more events. If the largest allowed count from bcc minus _Count is
	/// below the current size, bcf is called instead and nothing grows. Otherwise bbz runs only
	/// when size + _Count exceeds capacity. Example: size 4, capacity 4 and count 1 need 5 &gt; 4,
	/// so bce(5) picks 6.
	/// </summary>
	internal unsafe static void bbd(std.gl* @r, uint @_Count)
	{
		uint size = EventListSize(@r);
		if (bcc(@r) - @_Count < size)
		{
			bcf(@r);
			return;
		}
		size += @_Count;
		if (size > bca(@r))
		{
			bbz(@r, bce(@r, size));
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bbf(std.ji* @r, cGenericEffect** @_Ptr)
	{
		return !((uint)@_Ptr >= (uint)(*(int*)((long)@r + 8L)) || (uint)(*(int*)((long)@r + 4L)) > (uint)@_Ptr);
	}

	/// <summary>
	/// Same room check as bbd, for the effect list, using the limit from bcj and the growth rule in
	/// bcl.
	/// </summary>
	internal unsafe static void bbg(std.ji* @r, uint @_Count)
	{
		uint size = EffectListSize(@r);
		if (bcj(@r) - @_Count < size)
		{
			bcm(@r);
			return;
		}
		size += @_Count;
		if (size > bci(@r))
		{
			bch(@r, bcl(@r, size));
		}
	}

	/// <summary>
	/// Frees the effect array: it destroys the range first..last, then releases the whole capacity
	/// block through bcn.
	/// </summary>
	internal unsafe static void bbh(std.ji* @r)
	{
		if (*(int*)((long)@r + 4L) != 0)
		{
			cbr((std._Container_base12*)@r);
			bck(@r, (cGenericEffect**)(*(int*)((long)@r + 4L)), (cGenericEffect**)(*(int*)((long)@r + 8L)));
			bcn((std.jj*)((long)@r + 16L), (cGenericEffect**)(*(int*)((long)@r + 4L)), (uint)((int)(*(int*)((long)@r + 12L) - *(int*)((long)@r + 4L)) >> 2));
		}
		*(int*)((long)@r + 4L) = 0;
		*(int*)((long)@r + 8L) = 0;
		*(int*)((long)@r + 12L) = 0;
	}

	internal unsafe static std.jj* bbl(std.jj* @r)
	{
		return @r;
	}

	[SpecialName]
	internal unsafe static std.jj* bbl(std.jj* @r, std.jj* @_Right)
	{
		return @r;
	}

	/// <summary>
	/// Destroys the pointers in first..last using the allocator at offset 16.
	/// </summary>
	internal unsafe static void bbn(std.gm* @r, cGenericObject** @_First, cGenericObject** @_Last)
	{
		bdy(@_First, @_Last, (std.jm*)((long)@r + 16L));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bbo(std.gm* @r, cGenericObject** @_Ptr)
	{
		return !((uint)@_Ptr >= (uint)(*(int*)((long)@r + 8L)) || (uint)(*(int*)((long)@r + 4L)) > (uint)@_Ptr);
	}

	/// <summary>
	/// Same room check as bbd, for object lists, using the limit from bcq and the growth rule in
	/// bcr.
	/// </summary>
	internal unsafe static void bbp(std.gm* @r, uint @_Count)
	{
		uint size = ObjectListSize(@r);
		if (bcq(@r) - @_Count < size)
		{
			bcs(@r);
			return;
		}
		size += @_Count;
		if (size > bcp(@r))
		{
			bco(@r, bcr(@r, size));
		}
	}

	/// <summary>
	/// Frees the object array the same way bbh frees effects, then zeroes the pointers so the list
	/// reads as empty.
	/// </summary>
	internal unsafe static void bbq(std.gm* @r)
	{
		if (*(int*)((long)@r + 4L) != 0)
		{
			cbr((std._Container_base12*)@r);
			bbn(@r, (cGenericObject**)(*(int*)((long)@r + 4L)), (cGenericObject**)(*(int*)((long)@r + 8L)));
			bct((std.jm*)((long)@r + 16L), (cGenericObject**)(*(int*)((long)@r + 4L)), (uint)((int)(*(int*)((long)@r + 12L) - *(int*)((long)@r + 4L)) >> 2));
		}
		*(int*)((long)@r + 4L) = 0;
		*(int*)((long)@r + 8L) = 0;
		*(int*)((long)@r + 12L) = 0;
	}

	internal unsafe static std.jm* bbu(std.jm* @r)
	{
		return @r;
	}

	[SpecialName]
	internal unsafe static std.jm* bbu(std.jm* @r, std.jm* @_Right)
	{
		return @r;
	}

	internal unsafe static std.je* baq(std.je* @r, cGenericObject** @_Parg, std._Container_base12* @_Pvector)
	{
		axz((std.jf*)@r, @_Parg, @_Pvector);
		return @r;
	}

	internal unsafe static std.je* bas(std.je* @r)
	{
		bcu((std.jf*)@r);
		return @r;
	}

	/// <summary>
	/// bcw runs on both iterators first; equality then depends only on the position stored at
	/// offset 8.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bbw(std.jf* @r, std.jf* @_Right)
	{
		bcw(@r, @_Right);
		return *(int*)((long)@r + 8L) == *(int*)((long)@_Right + 8L);
	}

	internal unsafe static std.jg* ayc(std.jg* @r)
	{
		aqf((std._Iterator_base12*)@r);
		return @r;
	}

	/// <summary>
	/// Capacity in events: the byte span from first to capacity end divided by 80.
	/// </summary>
	internal unsafe static uint bca(std.gl* @r)
	{
		return (uint)((*(int*)((long)@r + 12L) - *(int*)((long)@r + 4L)) / 80);
	}

	/// <summary>
	/// Size in events: the byte span from first to last divided by 80.
	/// </summary>
	internal unsafe static uint EventListSize(std.gl* @r)
	{
		return (uint)((*(int*)((long)@r + 8L) - *(int*)((long)@r + 4L)) / 80);
	}

	internal unsafe static uint bcc(std.gl* @r)
	{
		return bde((std.gs*)((long)@r + 16L));
	}

	internal unsafe static void bcd(std.gl* @r, cInteractionEvent* @_First, cInteractionEvent* @_Last)
	{
		beb(@_First, @_Last, (std.gs*)((long)@r + 16L));
	}

	/// <summary>
	/// Picks the new capacity: one and a half times the current capacity when that stays within
	/// bcc, and never less than _Count.
	/// </summary>
	internal unsafe static uint bce(std.gl* @r, uint @_Count)
	{
		uint capacity = bca(@r);
		uint newCapacity = 0u;
		// Adding half is allowed only while max − cap/2 ≥ cap; otherwise the candidate is 0 and
		// _Count alone is used. A capacity of 0 gives 0, so a first push gets exactly 1, and a
		// capacity of 10 becomes 15.
		newCapacity = ((bcc(@r) - capacity / 2u >= capacity) ? ((uint)((int)(capacity + capacity / 2u))) : 0u);
		if (newCapacity < @_Count)
		{
			newCapacity = @_Count;
		}
		return newCapacity;
	}

	/// <summary>
	/// Frees the block with delete. The count argument is not read.
	/// </summary>
	internal unsafe static void bcg(std.gs* @r, cInteractionEvent* @_Ptr, uint __unnamed001)
	{
		delete((void*)@_Ptr);
	}

	internal unsafe static uint bci(std.ji* @r)
	{
		return (uint)((int)(*(int*)((long)@r + 12L) - *(int*)((long)@r + 4L)) >> 2);
	}

	internal unsafe static uint bcj(std.ji* @r)
	{
		return bdg((std.jj*)((long)@r + 16L));
	}

	internal unsafe static void bck(std.ji* @r, cGenericEffect** @_First, cGenericEffect** @_Last)
	{
		bed(@_First, @_Last, (std.jj*)((long)@r + 16L));
	}

	/// <summary>
	/// Uses the same growth rule as bce, with the effect limit taken from bcj.
	/// </summary>
	internal unsafe static uint bcl(std.ji* @r, uint @_Count)
	{
		uint capacity = bci(@r);
		uint newCapacity = 0u;
		newCapacity = ((bcj(@r) - capacity / 2u >= capacity) ? ((uint)((int)(capacity + capacity / 2u))) : 0u);
		if (newCapacity < @_Count)
		{
			newCapacity = @_Count;
		}
		return newCapacity;
	}

	internal unsafe static void bcn(std.jj* @r, cGenericEffect** @_Ptr, uint __unnamed001)
	{
		delete((void*)@_Ptr);
	}

	internal unsafe static uint bcp(std.gm* @r)
	{
		return (uint)((int)(*(int*)((long)@r + 12L) - *(int*)((long)@r + 4L)) >> 2);
	}

	internal unsafe static uint bcq(std.gm* @r)
	{
		return bdi((std.jm*)((long)@r + 16L));
	}

	/// <summary>
	/// Uses the same growth rule as bce, with the object-pointer limit taken from bcq.
	/// </summary>
	internal unsafe static uint bcr(std.gm* @r, uint @_Count)
	{
		uint capacity = bcp(@r);
		uint newCapacity = 0u;
		newCapacity = ((bcq(@r) - capacity / 2u >= capacity) ? ((uint)((int)(capacity + capacity / 2u))) : 0u);
		if (newCapacity < @_Count)
		{
			newCapacity = @_Count;
		}
		return newCapacity;
	}

	internal unsafe static void bct(std.jm* @r, cGenericObject** @_Ptr, uint __unnamed001)
	{
		delete((void*)@_Ptr);
	}

	/// <summary>
	/// After bcw on both iterators, compares their positions at offset 8 as unsigned addresses.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bcv(std.jf* @r, std.jf* @_Right)
	{
		bcw(@r, @_Right);
		return (uint)(*(int*)((long)@r + 8L)) < (uint)(*(int*)((long)@_Right + 8L));
	}

	/// <summary>
	/// Treats the node's first 4 bytes as its first link pointer.
	/// </summary>
	internal unsafe static std.jx.@_Node** bcz(std.jx._Node* @_Pnode)
	{
		return (std.jx.@_Node**)@_Pnode;
	}

	/// <summary>
	/// Treats the 4 bytes at offset 4 as the node's second link pointer.
	/// </summary>
	internal unsafe static std.jx.@_Node** bda(std.jx._Node* @_Pnode)
	{
		return (std.jx.@_Node**)((long)@_Pnode + 4L);
	}

	internal unsafe static std.jq* bdb(std.jq* @r, std.jx.@_Node* @_Pnode, std.jw* @_Plist)
	{
		baw((std.jr*)@r, @_Pnode, @_Plist);
		return @r;
	}

	/// <summary>
	/// Reads the node pointer stored at offset 8 of the iterator.
	/// </summary>
	internal unsafe static std.jx.@_Node* bdc(std.js* @r)
	{
		return (std.jx.@_Node*)(*(int*)((long)@r + 8L));
	}

	internal unsafe static cInteractionEvent* bdd(std.gs* @r, uint @_Count)
	{
		return beg(@_Count, 0);
	}

	/// <summary>
	/// Returns 53687091, which is uint.MaxValue / 80 rounded down and is the bound bbd checks
	/// against. The branch that returns 1 applies only if that bound is zero.
	/// </summary>
	internal unsafe static uint bde(std.gs* @r)
	{
		uint maxCount = 53687091u;
		uint result = 0u;
		if (maxCount > 0)
		{
			result = maxCount;
		}
		else
		{
			result = 1u;
		}
		return result;
	}

	internal unsafe static cGenericEffect** bdf(std.jj* @r, uint @_Count)
	{
		return beh(@_Count, 0);
	}

	internal unsafe static uint bdg(std.jj* @r)
	{
		// 1073741823 is uint.MaxValue / 4 rounded down, the count limit for 4-byte pointer
		// elements.
		uint maxCount = 1073741823u;
		uint result = 0u;
		if (maxCount > 0)
		{
			result = maxCount;
		}
		else
		{
			result = 1u;
		}
		return result;
	}

	internal unsafe static cGenericObject** bdh(std.jm* @r, uint @_Count)
	{
		return bei(@_Count, 0);
	}

	internal unsafe static uint bdi(std.jm* @r)
	{
		uint maxCount = 1073741823u;
		uint result = 0u;
		if (maxCount > 0)
		{
			result = maxCount;
		}
		else
		{
			result = 1u;
		}
		return result;
	}

	/// <summary>
	/// bdi does not read its argument, so this returns 1073741823 whatever the offset.
	/// </summary>
	internal unsafe static uint bdj(std.jh* @r)
	{
		return bdi((std.jm*)((long)@r + 13L));
	}

	/// <summary>
	/// A node's stored object pointer lies at offset 8, after its two 4-byte links.
	/// </summary>
	internal unsafe static cGenericObject** bdk(std.jx.@_Node* @_Pnode)
	{
		return (cGenericObject**)((long)@_Pnode + 8L);
	}

	internal unsafe static void bdl(std.jy* @r, std.jx.@_Node* @_Ptr, uint __unnamed001)
	{
		delete((void*)@_Ptr);
	}

	internal unsafe static std.jx.@_Node* bdm(std.jy* @r, uint @_Count)
	{
		return bej(@_Count, 0);
	}

	internal unsafe static std.jr* baw(std.jr* @r, std.jx.@_Node* @_Pnode, std.jw* @_Plist)
	{
		bay((std.js*)@r, @_Pnode, @_Plist);
		return @r;
	}

	internal unsafe static std.jt* bba(std.jt* @r)
	{
		aqf((std._Iterator_base12*)@r);
		return @r;
	}

	/// <summary>
	/// Returns the pointer unchanged. EventListPushBack compares this value against the list
	/// bounds.
	/// </summary>
	internal unsafe static cInteractionEvent* bdn(cInteractionEvent* @_Val)
	{
		return @_Val;
	}

	/// <summary>
	/// Builds the element at _Pdest from _Src through beo, with ben passing _Src on unchanged.
	/// </summary>
	internal unsafe static void bdo(std.gs* @_Alval, cInteractionEvent* @_Pdest, cInteractionEvent* @_Src)
	{
		beo(@_Alval, @_Pdest, ben(@_Src));
	}

	internal unsafe static void bdp(std.gs* @_Alval, cInteractionEvent* @_Pdest, cInteractionEvent* @_Src)
	{
		bek(@_Alval, @_Pdest, bep(@_Src));
	}

	internal unsafe static cGenericEffect** bdq(cGenericEffect** @_Val)
	{
		return @_Val;
	}

	internal unsafe static void bdr(std.jj* @_Alval, cGenericEffect** @_Pdest, cGenericEffect** @_Src)
	{
		ber(@_Alval, @_Pdest, beq(@_Src));
	}

	internal unsafe static void bds(std.jj* @_Alval, cGenericEffect** @_Pdest, cGenericEffect** @_Src)
	{
		bel(@_Alval, @_Pdest, bes(@_Src));
	}

	internal unsafe static cGenericObject** bdt(cGenericObject** @_Val)
	{
		return @_Val;
	}

	internal unsafe static void bdu(std.jm* @_Alval, cGenericObject** @_Pdest, cGenericObject** @_Src)
	{
		beu(@_Alval, @_Pdest, bet(@_Src));
	}

	internal unsafe static void bdv(std.jm* @_Alval, cGenericObject** @_Pdest, cGenericObject** @_Src)
	{
		bem(@_Alval, @_Pdest, bev(@_Src));
	}

	/// <summary>
	/// Works out an iterator tag for the pointer types, then calls the overload that takes the tag.
	/// </summary>
	internal unsafe static cGenericObject** bdw(cGenericObject** @_First, cGenericObject** @_Last, cGenericObject** @_Dest)
	{
		std._Scalar_ptr_iterator_tag tag = bew(@_First, @_Dest);
		return bdw(@_First, @_Last, @_Dest, tag);
	}

	internal unsafe static std.ec* bdx(std.ec* @r, std.jj* @t)
	{
		return @r;
	}

	/// <summary>
	/// Dispatches the destruction of first..last to the tagged overload.
	/// </summary>
	internal unsafe static void bdy(cGenericObject** @_First, cGenericObject** @_Last, std.jm* @_Al)
	{
		std._Scalar_ptr_iterator_tag tag = bew(@_First, @_Last);
		bdy(@_First, @_Last, @_Al, tag);
	}

	internal unsafe static std.ec* bdz(std.ec* @r, std.jm* @t)
	{
		return @r;
	}

	internal unsafe static cInteractionEvent* bea(std.gl* @r, cInteractionEvent* @_First, cInteractionEvent* @_Last, cInteractionEvent* @_Ptr)
	{
		return bey(@_First, @_Last, @_Ptr, (std.gs*)((long)@r + 16L));
	}

	/// <summary>
	/// Events are tagged as non-scalar, unlike the pointer lists, so the 80-byte elements are
	/// handled by the tagged overload for that case.
	/// </summary>
	internal unsafe static void beb(cInteractionEvent* @_First, cInteractionEvent* @_Last, std.gs* @_Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = bex(@_First, @_Last);
		beb(@_First, @_Last, @_Al, tag);
	}

	internal unsafe static cGenericEffect** bec(std.ji* @r, cGenericEffect** @_First, cGenericEffect** @_Last, cGenericEffect** @_Ptr)
	{
		return bez(@_First, @_Last, @_Ptr, (std.jj*)((long)@r + 16L));
	}

	internal unsafe static void bed(cGenericEffect** @_First, cGenericEffect** @_Last, std.jj* @_Al)
	{
		std._Scalar_ptr_iterator_tag tag = bfa(@_First, @_Last);
		bed(@_First, @_Last, @_Al, tag);
	}

	internal unsafe static cGenericObject** bee(std.gm* @r, cGenericObject** @_First, cGenericObject** @_Last, cGenericObject** @_Ptr)
	{
		return bfb(@_First, @_Last, @_Ptr, (std.jm*)((long)@r + 16L));
	}

	internal unsafe static cGenericObject** bef(cGenericObject** @_Val)
	{
		return @_Val;
	}

	/// <summary>
	/// Copies _Val into _Ptr through bfc, which is the last step of an append from outside the
	/// list.
	/// </summary>
	internal unsafe static void bek(std.gs* @r, cInteractionEvent* @_Ptr, cInteractionEvent* @_Val)
	{
		bfc(@_Ptr, @_Val);
	}

	internal unsafe static void bel(std.jj* @r, cGenericEffect** @_Ptr, cGenericEffect** @_Val)
	{
		bfd(@_Ptr, @_Val);
	}

	internal unsafe static void bem(std.jm* @r, cGenericObject** @_Ptr, cGenericObject** @_Val)
	{
		bfe(@_Ptr, @_Val);
	}

	internal unsafe static cInteractionEvent* ben(cInteractionEvent* @_Arg)
	{
		return @_Arg;
	}

	internal unsafe static cInteractionEvent* bep(cInteractionEvent* @_Arg)
	{
		return @_Arg;
	}
}

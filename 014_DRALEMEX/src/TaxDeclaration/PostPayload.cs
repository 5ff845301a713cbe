/*
 * Holds a flat set of string values, one public auto-property per cell, each named Cell, a first
 * number from 7 to 37, x, and a second number that is 3, 4, 7 or 8. The class derives from
 * BaseModel and carries DspIndex(1). Callers create it with the parameterless constructor, set
 * whichever cells they need and read them back by name. The class itself computes, validates and
 * links nothing, so no call order is needed beyond construction first. Every get and set accessor
 * is marked NoInlining, so the JIT keeps each one as its own method call instead of folding the
 * backing-field access into the caller.
 */
using System;
using System.Runtime.CompilerServices;


namespace TaxDeclaration
{
	/// <summary>
	/// The class carries DspIndex with the argument 1 and inherits from BaseModel; nothing in this
	/// class reads either, so any behaviour tied to them comes from their own code, and the number
	/// should stay as written unless every reader of DspIndex is checked.
	/// </summary>
	[DspIndex(1)]
	public class PostPayload:BaseModel
	{
		#region 资产负债表元素
		/// <summary>
		/// This is the first cell, and the first number 7 is the smallest used. Some first numbers
		/// lack part of the set of second numbers, as noted further down. A new cell must keep the
		/// exact spelling Cell, number, x, number, since every reader reaches a value through its
		/// property name, and renaming one changes that name for all of them.
		/// </summary>
		public String Cell7x3
		{
			// NoInlining on the getter makes each read a real method call. Without it the JIT
			// could inline the read, which would not change the stored value but would change what
			// shows up as a separate frame in stack traces and profilers. Every accessor in this
			// class has the same attribute, so a new property should copy it to match.
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			// The setter stores the string exactly as passed: null, an empty string or any other
			// text is kept with no trimming, parsing or range check, so consumers must handle each
			// of these themselves; a second set simply replaces the earlier value.
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell7x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		/// <summary>
		/// After x4 the second number jumps to 7, and no x5 or x6 property exists for any first
		/// number, so code that steps the second number by one from 3 to 8 finds gaps at 5 and 6.
		/// </summary>
		public String Cell7x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell7x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell8x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell8x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell8x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell8x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell9x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell9x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell9x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell9x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell10x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell10x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell10x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell10x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell11x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell11x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell11x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell11x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell12x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell12x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell12x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell12x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell13x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell13x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell13x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell13x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell14x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell14x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell14x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell14x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell15x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell15x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell15x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell15x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell16x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell16x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell16x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell16x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell17x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell17x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell17x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell17x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		/// <summary>
		/// Cell18x3 and Cell18x4 have no partners ending in x7 or x8, so the four-per-number
		/// pattern of 7 through 17 breaks here; a loop over the second numbers 3, 4, 7 and 8 would
		/// find no property named Cell18x7 or Cell18x8.
		/// </summary>
		public String Cell18x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell18x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		/// <summary>
		/// From 19 through 21 all four second numbers return, so Cell19x3, Cell19x4, Cell19x7 and
		/// Cell19x8 all exist.
		/// </summary>
		public String Cell19x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell19x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell19x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell19x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell20x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell20x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell20x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell20x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell21x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell21x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell21x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell21x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		/// <summary>
		/// For the first number 22 only the x7 and x8 cells exist, the mirror image of 18, so there
		/// is no Cell22x3 or Cell22x4.
		/// </summary>
		public String Cell22x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell22x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		/// <summary>
		/// The numbers 23 and 24 again carry all four second numbers.
		/// </summary>
		public String Cell23x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell23x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell23x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell23x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell24x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell24x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell24x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell24x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		/// <summary>
		/// From 25 through 31 each first number has only the x3 and x4 cells. That makes 14
		/// properties across these seven numbers, and a lookup for x7 or x8 anywhere in this
		/// stretch finds nothing.
		/// </summary>
		public String Cell25x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell25x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell26x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell26x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell27x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell27x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell28x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell28x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell29x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell29x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell30x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell30x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell31x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell31x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell32x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell32x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		/// <summary>
		/// Cell32x7 is the first x7 property since Cell24x8. From 32 through 37 every first number
		/// again has all four cells.
		/// </summary>
		public String Cell32x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell32x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell33x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell33x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell33x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell33x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell34x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell34x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell34x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell34x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell35x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell35x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell35x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell35x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell36x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell36x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell36x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell36x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell37x3
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell37x4
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		public String Cell37x7
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}

		/// <summary>
		/// Cell37x8 is the last cell, with the largest first number and the largest second number.
		/// By group, 7 to 17 give 44 cells, 18 gives 2, 19 to 21 give 12, 22 gives 2, 23 and 24
		/// give 8, 25 to 31 give 14 and 32 to 37 give 24, for 106 properties. Nothing in this class
		/// assigns any of them, since its constructor body is empty, so each cell reads null until
		/// it is set.
		/// </summary>
		public String Cell37x8
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get;
			[MethodImpl(MethodImplOptions.NoInlining)] set;
		}


		#endregion
		
		#region 资产负债表构造
		/// <summary>
		/// 序列化构造
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]	public PostPayload()
		{
		}

		
		#endregion

	}
}

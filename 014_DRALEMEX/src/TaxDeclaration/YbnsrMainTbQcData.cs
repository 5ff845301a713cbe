/*
 * Holds one record of form values as plain auto-properties with no logic of its own: a Name, a
 * linked SpareFormData object, and a set of string fields named by a code number and a part
 * number. Every value is a string, so nothing here parses numbers, checks ranges or validates
 * input, and each property stays null until something assigns it.
 */
namespace TaxDeclaration
{
	/// <summary>
	/// Adds only properties to what BaseModel provides and declares no constructor, so every member
	/// starts at its default value.
	/// </summary>
	public class YbnsrMainTbQcData : BaseModel
	{
		public string Name { get; set; }
		/// <summary>
		/// Reference to a separate SpareFormData object; it is null unless assigned, so check it
		/// before reading its members.
		/// </summary>
		public SpareFormData SpareFormData { get; set; }
		/// <summary>
		/// Most codes use a Part4/Part6 pair, but codes 8, 18 and 32 use Part5/Part7, so the part
		/// number cannot be inferred from the code alone.
		/// </summary>
		public string Code8Part5{ get; set; }
		public string Code8Part7{ get; set; }
		public string Code9Part4{ get; set; }
		public string Code9Part6{ get; set; }
		public string Code10Part4{ get; set; }
		public string Code10Part6{ get; set; }
		public string Code11Part4{ get; set; }
		public string Code11Part6{ get; set; }
		public string Code12Part4{ get; set; }
		public string Code12Part6{ get; set; }
		public string Code13Part4{ get; set; }
		public string Code13Part6{ get; set; }
		public string Code14Part4{ get; set; }
		public string Code15Part4{ get; set; }
		public string Code16Part4{ get; set; }
		public string Code17Part4{ get; set; }
		public string Code18Part5{ get; set; }
		public string Code18Part7{ get; set; }
		public string Code19Part4{ get; set; }
		public string Code19Part6{ get; set; }
		public string Code21Part4{ get; set; }
		public string Code21Part6{ get; set; }
		public string Code22Part4{ get; set; }
		public string Code23Part4{ get; set; }
		public string Code25Part4{ get; set; }
		public string Code25Part6{ get; set; }
		public string Code26Part4{ get; set; }
		public string Code26Part6{ get; set; }
		public string Code27Part4{ get; set; }
		/// <summary>
		/// Declared after Code27Part4 rather than in numeric order; find it by name, not by its
		/// position among neighbours.
		/// </summary>
		public string Code20Part4{ get; set; }
		public string Code28Part4{ get; set; }
		public string Code28Part6{ get; set; }
		public string Code29Part4{ get; set; }
		public string Code30Part4{ get; set; }
		public string Code30Part6{ get; set; }
		public string Code31Part4{ get; set; }
		public string Code31Part6{ get; set; }
		public string Code32Part5{ get; set; }
		public string Code32Part7{ get; set; }
		public string Code33Part4{ get; set; }
		public string Code34Part4{ get; set; }
		public string Code34Part6{ get; set; }
		public string Code37Part4{ get; set; }
		public string Code37Part6{ get; set; }
		public string Code38Part4{ get; set; }
		public string Code38Part6{ get; set; }
		public string Code39Part4{ get; set; }
		public string Code39Part6{ get; set; }
		public string Code42Part6{ get; set; }
		public string Code43Part4{ get; set; }
		public string Code44Part4{ get; set; }
		public string Code45Part4{ get; set; }
		/// <summary>
		/// The Alt set reuses code numbers 20, 22, 32, 37 and 38 with part numbers one lower, e.g.
		/// AltCode32Part4 beside Code32Part5; nothing here links the two sets.
		/// </summary>
		public string AltCode20Part3{ get; set; }
		public string AltCode20Part5{ get; set; }
		public string AltCode22Part3{ get; set; }
		public string AltCode32Part4{ get; set; }
		public string AltCode32Part6{ get; set; }
		public string AltCode36Part3{ get; set; }
		public string AltCode37Part3{ get; set; }
		public string AltCode37Part5{ get; set; }
		public string AltCode38Part3{ get; set; }
		public string AltCode38Part5{ get; set; }
	}
}

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Marvin.Models.Dtos;

namespace Marvin.Models.InputModels
{
	/// <summary>
	/// Input model for creating or updating <see cref="CourseNodeDto"/>
	/// </summary>
	public class CourseNodeInputModel
	{
		/// <summary>
		/// Name of the node
		/// </summary>
		[Required]
		[MinLength(2)]
		[MaxLength(50)]
		public string Title { get; set; }

		/// <summary>
		/// The parent of the node, can be null if node is root node
		/// </summary>
		public int? Parent { get; set; }

		/// <summary>
		/// Indication whether or not the group has been finalized. Once finalized other groups may become available.
		/// </summary>
		[Required]
		public bool Finished { get; set; }

		/// <summary>
		/// The id of the previous sibling in the tree, if node is the first node of its siblings it refers to itself
		/// </summary>
		[Required]
		[Range(0, int.MaxValue)]
		public int PreviousSiblingId { get; set; }

		/// <summary>
		/// The id of the next sibling in the tree, if node is the last node of its siblings it refers to an empty node <see cref="NodeNull"/>
		/// </summary>
		[Required]
		[Range(0, int.MaxValue)]
		public int NextSiblingId { get; set; }
		
		/// <summary>
		/// Indication whether or not a growing order is followed through all variants or if it restarts at 1
		/// </summary>
		[Required]
		public bool GrowingVariantOrder { get; set; }
		
		/// <summary>
		/// The list of contents <see cref="ContentDto"/> associated with the node
		/// </summary>
		public List<ContentDto> ContentDtos { get; set; }
	}
}

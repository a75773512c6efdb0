using System.ComponentModel.DataAnnotations;
using Marvin.Models.Constants;
using Marvin.Models.Dtos;

namespace Marvin.Models.InputModels
{
	/// <summary>
	/// Input model for creating or updating <see cref="ContentDto"/>
	/// </summary>
	public class ContentInputModel
	{
		/// <summary>
		/// Selected content type of this content item
		/// </summary>
		[Required]
		public ContentType ContentType { get; set; }

		/// <summary>
		/// Selected content variant of this content item
		/// </summary>
		[Required]
		public ContentVariantValues ContentVariant { get; set; }


		/// <summary>
		/// The publish status of this content item.
		/// </summary>
		[Required]
		public PublishStatusValues PublishStatus { get; set; }

		/// <summary>
		/// Estimated time in seconds for this content item 
		/// </summary>
		[Range(0, int.MaxValue)]
		public int EstimatedViewTime { get; set; }
		
		/// <summary>
		/// Id of the content developer that must have been authorized to work on this content item. 
		/// If the To make this work we have to add a constraint that makes this foreign key to a specific role as well. But we don't have a field that contains that role in this table.  
		/// </summary>
		[Range(0, int.MaxValue)]
		public int LastUpdateAuthorId { get; set; }
		
		/// <summary>
		/// Author comment about this content item (shown in the Content Management user interface only)
		/// </summary>
		public string LastUpdateAuthorComment { get; set; }
		
		/// <summary>
		/// This is the original string in the BlobStorage, used when a request wants the row version + ContentString. Otherwise the BlobContent are saved 
		/// in the various files in <see cref="Models.Constants"/> 
		/// </summary>
		public string ContentString { get; set; }


		/// <summary>
		/// This field is used in Text and Two columns
		/// </summary>
		public string SecondColumn { get; set; }
		
		
		/// <summary>
		/// Indication whether or not this content item has been marked for deletion while still retained in the database
		/// </summary>
		public bool Obsolete { get; set; }


		/// <summary>
		/// A quiz <see cref="QuizDto"/>, set only if ContentType is <see cref="ContentType.Quiz"/>
		/// </summary>
		public QuizDto Quiz { get; set; }

		/// <summary>
		/// <see cref="TextQuestionDto"/> associated with this content if ContentType is <see cref="ContentType.Text"/>
		/// </summary>
		public TextQuestionDto TextQuestion { get; set; }
	}
}

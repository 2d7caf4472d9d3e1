#region Using Directives

using System;

#endregion

namespace Raltalin.Dto
{
	/// <summary>
	/// Marked serializable so instances can be copied through binary serialization. Every
	/// auto-property's backing field is part of the serialized form, so renaming or retyping a
	/// property changes that form.
	/// </summary>
	[Serializable()]
	public class AttachmentDto 
	{
        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>The ID.</value>
        public virtual long ID
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the attachment id.
        /// </summary>
        /// <value>The attachment id.</value>
        public virtual long AttachmentId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public virtual string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public virtual string Description
        {
            get;
            set;
        }
	}
}

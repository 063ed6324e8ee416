namespace TellaLin.Datafox.DataAccessLayer.Database
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PrilaVia.Data;
    using PrilaVia.Utils;
    using TellaLin.Common.DataAccess;
    using TellaLin.Dao.Core;
    using TellaLin.Module.Infrastructure.DatabaseProvider;

    /// <summary>
    /// Defines a transponder.
    /// </summary>
    [Table("DF_TRANSPONDER")]
    public class Transponder : Entity, ITransponder
    {
        /// <summary>
        /// The user.
        /// </summary>
        private ICoreUser user;

        /// <summary>
        /// The valid pze masters.
        /// </summary>
        private List<Device> validDevices = new List<Device>();

        /// <summary>
        /// Gets or sets the transponder id.
        /// </summary>
        /// <value>
        /// The transponder id.
        /// </value>
        [PropertyLength(64)]
        [PropertyName("TRANSPONDERID")]
        [Required]
        [Unique]
        public string TransponderId { get; set; }

        /// <summary>
        /// Gets or sets the user.
        /// </summary>
        /// <value>
        /// The user.
        /// </value>
        [Ignore]
        public ICoreUser User
        {
            get
            {
                return this.user;
            }

            // Setting User also sets UserId, so the two stay consistent. Null resets UserId to
            // Guid.Empty.
            set
            {
                this.user = value;
                this.UserId = value != null ? value.Id : Guid.Empty;
            }
        }

        /// <summary>
        /// Gets or sets the user.
        /// </summary>
        /// <value>
        /// The user.
        /// </value>
        [PropertyName("USERID")]
        [Required]
        [Unique]
        [ForeignKey(typeof(User), "Id")]
        public Guid UserId { get; set; }

        /// <summary>
        /// Gets or sets the context.
        /// </summary>
        /// <value>
        /// The context.
        /// </value>
        [PropertyName("CONTEXT")]
        [Required]
        public ValidFor Context { get; set; }

        /// <summary>
        /// Gets or sets the valid pze masters.
        /// </summary>
        /// <value>
        /// The valid pze masters.
        /// </value>
        [PropertyName("DEVICE")]
        [BindPropertyTo(typeof(Device))]
        public List<Device> ValidDevices
        {
            get
            {
                return this.validDevices;
            }

            // This setter accepts null, which is why ValidPzeMasters checks for a null list.
            set
            {
                this.validDevices = value;
            }
        }

        /// <summary>
        /// Gets or sets the valid pze masters.
        /// </summary>
        /// <value>
        /// The valid pze masters.
        /// </value>
        List<IDevice> ITransponder.ValidPzeMasters
        {
            get
            {
                // Never returns null. A null device list yields a new empty list.
                return this.validDevices == null ? new List<IDevice>() : this.validDevices.Cast<IDevice>().ToList();
            }

            set
            {
                // Null is stored as an empty list. Otherwise the given devices are converted to
                // Device instances by CloneCollection.
                this.validDevices = value != null ? ObjectHelper.CloneCollection<Device, IDevice>(value) : new List<Device>();
            }
        }

        /// <summary>
        /// Creates the new object.
        /// </summary>
        /// <returns>Blank new object.</returns>
        public override IValueObject CreateNewObject()
        {
            // Returns a blank Transponder with an empty device list and no user.
            return new Transponder();
        }
    }
}

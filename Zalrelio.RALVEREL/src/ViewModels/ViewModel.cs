/*
 * Base for view models: subclasses call OnPropertyChanged to notify bindings, the display name
 * doubles as the ToString text, and Dispose routes into an empty overridable hook. The public
 * constructor demands a non-empty name; the internal one leaves it null.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Zalrelio.RALVEREL.ViewModels
{
    public abstract class ViewModel : INotifyPropertyChanged, IDisposable
    {
        #region INotifyPropertyChanged

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Fields

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public virtual string DisplayName
        {
            get; 
            // Only subclasses can rename, and setting it raises no change notification by itself.
            protected set;
        }

        #endregion

        #region Protected members

        [SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate", Justification = "I want this to be called explicitly.")]
        [SuppressMessage("Microsoft.Design", "CA1009:DeclareEventHandlersCorrectly")]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying to a local stops a subscriber leaving between the null check and the call
            // from causing a null invocation.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public override string ToString()
        {
            // A model built with the internal constructor has a null name, so it prints as its
            // type name instead.
            return string.IsNullOrEmpty(this.DisplayName) ? base.ToString() : this.DisplayName;
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewModel"/> class.
        /// </summary>
        internal ViewModel()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewModel"/> class.
        /// </summary>
        /// <param name="displayName">The display name.</param>
        public ViewModel(string displayName)
        {
            if (displayName == null)
            {
                throw new ArgumentNullException("displayName");
            }

            // Only zero length is possible here, so an empty name fails with an out-of-range error
            // rather than a null error.
            if (displayName.Length <= 0)
            {
                throw new ArgumentOutOfRangeException("displayName");
            }

            this.DisplayName = displayName;
        }
        #endregion

        #region IDisposable Members

        [SuppressMessage("Microsoft.Usage", "CA2215:Dispose methods should call base class dispose")]
        [SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly")]
        public void Dispose()
        {
            // Subclasses release their resources by overriding Dispose(bool); the base does
            // nothing.
            this.Dispose(true);

            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        { }
        #endregion
    }             
}

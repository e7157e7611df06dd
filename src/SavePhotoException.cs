using System;

namespace ImageManager
{
    /// <summary>
    /// Thrown when a photo can't be saved
    /// </summary>
    public class SavePhotoException : Exception
    {
        /// <summary>
        /// Creates the exception
        /// </summary>
        public SavePhotoException(SavePhotoFailureReason reason, Exception innerException)
            : base(reason.ToString(), innerException)
        {
            Reason = reason;
        }

        /// <summary>
        /// Why the save failed
        /// </summary>
        public SavePhotoFailureReason Reason { get; }
    }
}

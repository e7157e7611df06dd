namespace ImageManager
{
    /// <summary>
    /// savphotofailurereason
    /// </summary>  
    public enum SavePhotoFailureReason
    {
        /// <summary>
        /// The unknown
        /// </summary>
        Unknown,
        /// <summary>
        /// The emptypath
        /// </summary>
        EmptyPath,
        /// <summary>
        /// The pathnotfound
        /// </summary>
        PathNotFound,
        /// <summary>
        /// The invalidpath
        /// </summary>
        InvalidPath,
        /// <summary>
        /// The invaliddrive
        /// </summary>
        InvalidDrive,
        /// <summary>
        /// The accessdenied
        /// </summary>
        AccessDenied,
        /// <summary>
        /// The pathtoolong
        /// </summary>
        PathTooLong,
        /// <summary>
        /// The networkpathnotfound
        /// </summary>
        NetworkPathNotFound,
        /// <summary>
        /// The networkpathinvalid
        /// </summary>
        NetworkPathInvalid,
        /// <summary>
        /// The networkpathnotallowed
        /// </summary>
        NetworkPathNotAllowed,
        /// <summary>
        /// The discspacelessthenrequiredlimit
        /// </summary>
        DiscSpaceLessThenRequiredLimit,
        /// <summary>
        /// The spacenotavailable
        /// </summary>
        SpaceNotAvailable,
        /// <summary>
        /// The networklocationnotaccessable
        /// </summary>
        NetworkLocationNotAccessable,
        /// <summary>
        /// The folderpathvalidationreservedsystemkeyword
        /// </summary>
        FolderPathValidationReservedSystemKeyword,
    }
}

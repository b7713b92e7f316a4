namespace Valtanix.Utility
{
    /// <summary>
    /// Target directory for file operations
    /// </summary>
    public enum TargetDirectory
    {        
        /// <summary>
        /// Use a global, absolute file path.
        /// </summary>
        Global,

        /// <summary>
        /// Use the data path
        /// </summary>
        DataPath,

        /// <summary>
        /// Use the persistent data path
        /// </summary>
        PersistentDataPath,

        /// <summary>
        /// Use the cache directory path
        /// </summary>
        Cache,

        /// <summary>
        /// Container source of data 
        /// </summary>
        StreamingAssets
    }

    /// <summary>
    /// Case formatting types.
    /// </summary>
    public enum TextCaseFormat
    {        
        /// <summary>
        /// Displays text without any actual formatting. No forced case.
        /// No color highlighting.
        /// </summary>
        Raw,            // raw text input, no modification
        
        /// <summary>
        /// Displays text whilst forcing uppercase for all characters.
        /// </summary>
        UpperCase,      // UPPER CASE

        /// <summary>
        /// Displays text whilst forcing lowercase for all characters.
        /// </summary>
        LowerCase,      // lower case

        /// <summary>
        /// Displays text whilst forcing lowercase for displayed characters,
        /// whilst forcing the first character of the first word to uppercase.
        /// </summary>
        SentenceCase,   // Upper and lower

        /// <summary>
        /// Displays text whilst forcing lowercase for displayed characters,
        /// whilst forcing the first character of each word to uppercase.
        /// </summary>
        TitleCase       // Upper And Lower Case
    }
}

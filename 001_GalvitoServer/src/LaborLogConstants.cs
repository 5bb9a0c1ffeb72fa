namespace Galvito.Server
{
    /// <summary>
    /// Paths of the labor log endpoints.
    /// </summary>
    public static class LaborLogConstants
    {
        /// <summary>
        /// Whole path from the host; Page appends the name to its query parameter.
        /// </summary>
        public const string GET_LABOR_LOG_LIST = "/laborlog/page?name=";
        /// <summary>
        /// The create paths are appended to ServerEntry.
        /// </summary>
        public const string URL_LABOR_LOG_CREATE = "/create";
        public const string URL_LABOR_LOG_CREATE_EX = "/createEx";
        public const string URL_LABOR_LOG_CREATE_LEAVE = "/createLeave";
    }
}

        /*
         * Declares an empty data class that only inherits DataBase's members.
         */
        namespace Raltalin.Data
{
    using Constants;
    using Devart.Data.SQLite;
    using Dto;
    public class CommonData : DataBase
    {
    }
}

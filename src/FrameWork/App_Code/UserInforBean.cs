/*
 * Defines a plain data holder with one settable user name.
 */
namespace DRAVATRO.Bean.HeThong
{
    public class UserInforBean
    {
        /// <summary>
        /// Defaults to null until set.
        /// </summary>
        public string UserName { get; set; }
    }
}

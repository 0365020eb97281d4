/*
 * A church book's name, with its parish name and organisation number.
 */
namespace ZalleLia
{
    public class ChurchBook
    {
        public string OrganizationNumber { get; set; }
        public string ChurchBookName { get; set; }
        public string ParishName { get; set; }
    }
}

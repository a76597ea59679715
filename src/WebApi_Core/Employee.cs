/*
 * Holds the first and last name taken from each employee JSON record.
 */
namespace WebApi_Core
{
    public class Employee
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}

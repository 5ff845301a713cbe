/*
 * Declares an application-level User type that holds no members.
 */
namespace FiscalTax.Application
{
    public class User
    {
    }
}

/*
 * Holds a user id for a yes-or-no check. Judge copies it into a DataContent-derived request body
 * and returns true for every user id.
 */
namespace FiscalTax.Application.WebInterface
{
    public class JudgeCanUseJskpByTaxno
    {
        public JudgeCanUseJskpByTaxno(string user_id)
        {
            UserId = user_id;
        }
        public string UserId { get; set; }

        public bool Judge()
        {
            JskpContent content = new JskpContent();
            content.user_id = UserId;




            return true;
        }


        class JskpContent : DataContent
        {
            public string user_id { get; set; }
        }

    }
}

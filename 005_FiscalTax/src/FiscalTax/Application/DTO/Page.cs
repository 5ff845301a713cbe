/*
 * Carries two integers, rows and page, each zero until set.
 */
namespace FiscalTax.Application.DTO {
    public class Page {

        public int rows { get; set; }

        public int page { get; set; }
    }
}

using System.Collections.Generic;
using System.Linq;

namespace ValvoFen
{
    // A document's total of one tax type over its lines' taxable items.
    public class TaxTotal
    {
        public string taxType { get; set; }
        public double amount { get; set; }

        public static List<TaxTotal> Calculate(List<InvoiceLine> invoiceLines)
        {
            // Gives one entry per distinct taxType, in first-seen order. Each group's sum is
            // rounded once, not per item.
            return invoiceLines.SelectMany(l => l.taxableItems).GroupBy(t => t.taxType)
                .Select(g => new TaxTotal { taxType = g.Key, amount = InvoiceLine.Round(g.Sum(t => t.amount)) }).ToList();
        }
    }
}

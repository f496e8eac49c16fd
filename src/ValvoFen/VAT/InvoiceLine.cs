using System;
using System.Collections.Generic;
using System.Linq;

namespace ValvoFen
{
    // One line of an e-invoice document, its amounts as the tax authority's invoice v1.0 rules make them, each rounded to 5 decimals:
    // salesTotal = quantity x unitValue.amountEGP; netTotal = salesTotal - discount.amount; fees T5-T12 (taxable) and T13-T20 on netTotal;
    // T2 on netTotal + totalTaxableFees + valueDifference + T3 (a fixed amount, kept as given); T1 (VAT) on the same + T2;
    // T4 (withholding) on netTotal - itemsDiscount; total = netTotal + all fees + T1 + T2 + T3 - T4 - itemsDiscount.
    public class InvoiceLine
    {
        public string description { get; set; }
        public string itemType { get; set; }
        public string itemCode { get; set; }
        public string unitType { get; set; }
        public double quantity { get; set; }
        public string internalCode { get; set; }
        public double salesTotal { get; set; }
        public double total { get; set; }
        public double valueDifference { get; set; }
        public double totalTaxableFees { get; set; }
        public double netTotal { get; set; }
        public double itemsDiscount { get; set; }
        public UnitValue unitValue { get; set; }
        public Discount discount { get; set; }
        public List<TaxableItem> taxableItems { get; set; }

        public InvoiceLine(string description, string itemType, string itemCode, string unitType, double quantity, UnitValue unitValue, string internalCode,
            double valueDifference, double itemsDiscount, Discount discount, List<TaxableItem> taxableItems)
        {
            this.description = description;
            this.itemType = itemType;
            this.itemCode = itemCode;
            this.unitType = unitType;
            this.quantity = quantity;
            this.unitValue = unitValue;
            this.internalCode = internalCode;
            this.valueDifference = valueDifference;
            this.itemsDiscount = itemsDiscount;
            this.discount = discount;
            this.taxableItems = taxableItems;

            salesTotal = Round(quantity * unitValue.amountEGP);
            netTotal = Round(salesTotal - discount.amount);
            Tax(5, 20, netTotal);
            totalTaxableFees = Round(Sum(5, 12));
            double t3 = Sum(3, 3);
            Tax(2, 2, netTotal + totalTaxableFees + valueDifference + t3);
            Tax(1, 1, netTotal + totalTaxableFees + valueDifference + Sum(2, 2) + t3);
            Tax(4, 4, netTotal - itemsDiscount);
            total = Round(netTotal + totalTaxableFees + Sum(13, 20) + Sum(1, 3) - Sum(4, 4) - itemsDiscount);
        }

        // The taxable items of types T<from> to T<to>: the sum of their amounts, or each amount set to its rate of the given base.
        double Sum(int from, int to) => Items(from, to).Sum(t => t.amount);
        void Tax(int from, int to, double taxBase) { foreach (TaxableItem t in Items(from, to)) t.amount = Round(taxBase * t.rate / 100); }
        IEnumerable<TaxableItem> Items(int from, int to) =>
            taxableItems.Where(t => int.TryParse(t.taxType.Substring(1), out int n) && n >= from && n <= to);

        internal static double Round(double value) => Math.Round(value, 5, MidpointRounding.AwayFromZero);
    }

    public class UnitValue
    {
        public string currencySold { get; set; }
        public double amountEGP { get; set; }

        public UnitValue(string currencySold, double amountEGP)
        {
            this.currencySold = currencySold;
            this.amountEGP = amountEGP;
        }
    }

    // A line's discount: rate percent of its sales total.
    public class Discount
    {
        public double rate { get; set; }
        public double amount { get; set; }

        public Discount(double rate, double salesTotal)
        {
            this.rate = rate;
            amount = InvoiceLine.Round(salesTotal * rate / 100);
        }
    }

    // A tax on a line: rate percent of the base given (its line sets the base its rules name).
    public class TaxableItem
    {
        public string taxType { get; set; }
        public double amount { get; set; }
        public string subType { get; set; }
        public double rate { get; set; }

        public TaxableItem(string taxType, double taxBase, string subType, double rate)
        {
            this.taxType = taxType;
            this.subType = subType;
            this.rate = rate;
            amount = InvoiceLine.Round(taxBase * rate / 100);
        }
    }
}

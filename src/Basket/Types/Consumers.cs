using System;

namespace Basket.Types
{
    /// <summary>
    /// Members are single bits combined with '|'. The gaps between values leave unused bits, and
    /// new single targets need an unused power of two.
    /// </summary>
    [Flags]
    public enum Consumers : long
    {
        None = 0,
        /// <summary>Für alle Anzeigen (Overview / Basket)</summary>
        Basket = 1,
        /// <summary>Für alle Anzeigen (Overview / Basket)</summary>
        Overview = 2,
        /// <summary>
        /// PDF Generierung
        /// </summary>
        Pdf = 128,
        /// <summary>
        /// E-Mail an den Endkunden
        /// </summary>
        EmailCustomer = 512,
        /// <summary>
        /// KSC-Mail an den Handelsvertreter
        /// </summary>
        EmailKsc = 1024,
        /// <summary>
        /// SAP-Nachricht
        /// </summary>
        Sap = 4096,
        /// <summary>
        /// LOBSTER-Nachricht
        /// </summary>
        Lobster = 8192, // LOBSTER
        /// <summary>
        /// E-Mail-Nachricht
        /// </summary>
        Email = EmailCustomer | EmailKsc,
        /// <summary>
        /// Leaves out Basket: 2|128|512|1024|4096|8192 = 13954.
        /// </summary>
        Regular = Overview | Pdf | Email | Sap | Lobster,
        /// <summary>
        /// Regular plus Basket: 13954|1 = 13955.
        /// </summary>
        All = Basket | Regular
    }
}

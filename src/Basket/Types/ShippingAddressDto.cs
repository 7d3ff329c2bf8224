namespace Basket.Types
{
    /// <summary>
    /// Delivery address of a basket; it travels on the bus as ShippingAddressMessage.
    /// </summary>
    public class ShippingAddressDto
    {
        public string CompanyName { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Gender { get; set; }
        public string Street { get; set; }
        public string HouseNumber { get; set; }

        public string PostCode { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
    }
}

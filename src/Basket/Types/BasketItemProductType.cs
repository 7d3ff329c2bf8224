/*
 * String codes for the basket item product types. Each value in BasketItemProductType equals the
 * name of a BasketItemTypes member, in the same order, so BasketItemTypesHelpers.Parse turns any
 * of them into the enum. Keep both lists in step when adding a type. BasketItemExtrasProductType
 * holds codes for extras that have no enum counterpart.
 */
namespace Basket.Types
{
    public class BasketItemProductType
    {
        public const string Iso20 = "Iso20";
        public const string NextDoorIso20 = "NextDoorIso20";
        public const string Iso45 = "Iso45";
        public const string NextDoorIso45 = "NextDoorIso45";
        public const string Iso70 = "Iso70";
        public const string UpAndOver = "UpAndOver";
        public const string DuoPort = "DuoPort";
        public const string NovoRol = "NovoRol";
        public const string GarageAccessories = "GarageAccessories";
        public const string Drives = "Drives";
        public const string DrivesAccessories = "DrivesAccessories";
        public const string GarageSpareParts = "GarageSpareParts";
        public const string GaragedoorSpareParts = "GaragedoorSpareParts";
        public const string IndustrialGarageSpareParts = "IndustrialGarageSpareParts";
        public const string SteelDoorSpareParts = "SteelDoorSpareParts";
        public const string FunctionalDoor1Leaf = "FunctionalDoor1Leaf";
        public const string FunctionalDoor1Leaf_premiovario = "FunctionalDoor1Leaf_premiovario";
        public const string FunctionalDoor1Leaf_premioplano = "FunctionalDoor1Leaf_premioplano";
        public const string FunctionalDoor2Leaf = "FunctionalDoor2Leaf";
        public const string FunctionalDoor2Leaf_premiovario = "FunctionalDoor2Leaf_premiovario";
        public const string FunctionalDoor2Leaf_premioplano = "FunctionalDoor2Leaf_premioplano";
        public const string FunctionalDoorSpareParts = "FunctionalDoorSpareParts";
        public const string FunctionalStandardDoor = "FunctionalStandardDoor";
        /// <summary>
        /// The constant name differs from its value. The value "TFD" is what matches the enum
        /// member TFD, so Parse accepts "TFD" but throws on "TubularFrameDoor".
        /// </summary>
        public const string TubularFrameDoor = "TFD";
        public const string UnknownPosition = "UnknownPosition";
        public const string GarageISO20Action = "GarageISO20Action";
        public const string GarageISO45Action = "GarageISO45Action";
        public const string DriveNovomatic423Action = "DriveNovomatic423Action";
        public const string ActionArticle = "ActionArticle";
        public const string FreePosition = "FreePosition";
        public const string MultiplePurposeDoorAction = "MultiplePurposeDoorAction";
    }
    
    public class BasketItemExtrasProductType
    {
        /// <summary>
        /// This value follows a different pattern from the codes above and is not a BasketItemTypes
        /// member, so BasketItemTypesHelpers.Parse throws on it.
        /// </summary>
        public const string GarageISO45Action_ActionTransmitter = "EXTRA_ISO45_ActionTransmitter";
    }
}

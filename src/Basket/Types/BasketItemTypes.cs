/*
 * Product types with implicit values starting at 0 in declaration order, e.g. Iso20 = 0 and
 * MultiplePurposeDoorAction = 30. Parsing works by member name, so names must match the
 * BasketItemProductType strings. Reordering members changes their numbers.
 */
namespace Basket.Types
{
    public enum BasketItemTypes
    {
        Iso20,
        NextDoorIso20,
        Iso45,
        NextDoorIso45,
        Iso70,
        UpAndOver,
        DuoPort,
        NovoRol,
        GarageAccessories,
        Drives,
        DrivesAccessories,
        GarageSpareParts,
        GaragedoorSpareParts,
        IndustrialGarageSpareParts,
        SteelDoorSpareParts,
        FunctionalDoor1Leaf,
        FunctionalDoor1Leaf_premiovario,
        FunctionalDoor1Leaf_premioplano,
        FunctionalDoor2Leaf,
        FunctionalDoor2Leaf_premiovario,
        FunctionalDoor2Leaf_premioplano,
        FunctionalDoorSpareParts,
        FunctionalStandardDoor,
        TFD,
        UnknownPosition,
        GarageISO20Action,
        GarageISO45Action,
        DriveNovomatic423Action,
        ActionArticle,
        FreePosition,
        MultiplePurposeDoorAction
    }
}

/*
 * Five storage kinds, implicitly numbered from zero in declaration order.
 */
namespace Bravimex.Events
{
    public enum StorageType
    {
        Static, Media, Archive, Logo, NovoCert
    }
}

/*
 * An empty class: it declares no fields, properties or methods.
 */
namespace CCCD
{
    class PersonGroup
    {
    }
}

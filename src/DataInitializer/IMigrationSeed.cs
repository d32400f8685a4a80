/*
 * Contract for a type that populates data through one parameterless Seed call.
 */
namespace Z.Data.DataInitializer
{
    public interface IMigrationSeed
    {
        void Seed();
    }
}

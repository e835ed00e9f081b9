// Stand-in for the F# type-provider SDK, which no registry here serves. UnionType.cs opens its
// namespace and calls nothing of it, so this file declares the namespace and nothing else.
namespace ProviderImplementation.ProvidedTypes
{
}

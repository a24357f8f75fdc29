/*
 * Defines a wrapper contract exposing only a count, plus a parameterless delegate that creates
 * wrappers.
 */
namespace LANLAZA.Data.LtiJson
{
    public interface IJsonWrapper
    {
        int Count { get; }
    }

    public delegate IJsonWrapper WrapperFactory();
}

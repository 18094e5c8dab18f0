namespace TELVOTOR.Modeling.Common.Exceptions
{
    // The Z3 adapter imports this namespace of the library's own exception types.
}

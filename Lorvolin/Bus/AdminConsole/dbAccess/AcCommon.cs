// The files of this part name `using AcCommon;` at the top level; this declares that namespace.
namespace AcCommon
{
}

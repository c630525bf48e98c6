// A namespace of the larger program that this part's files import and take nothing from. It is
// declared here, empty, so that the imports resolve.
namespace Brimeto.Types.Converter { }

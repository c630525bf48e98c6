/*
 * One-way typed conversion; TypedSnpEvent uses it to turn SNP events into event args.
 */
namespace Brimeto.TJ.CommonApi.Common
{
	public interface IPltApiTypeConverter<in TSource, out TDestination>
	{
		TDestination ConvertTo(TSource source);
	}
}

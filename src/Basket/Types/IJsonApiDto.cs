/*
 * Contract for an object exposing read-only Id and Type strings.
 */
namespace Basket.Types
{
	public interface IJsonApiDto
	{
		string Id { get; }
		string Type { get; }
	}

}

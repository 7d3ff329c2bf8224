/*
 * Base for DTOs with a typed Id, given as text through IJsonApiDto, and a Type that defaults to
 * the runtime class name.
 */
namespace Basket.Types
{
  public abstract class JsonApiDto<T> : IJsonApiDto
  {
    public virtual T Id { get; set; }
    public virtual string Type => GetType().Name;

    string IJsonApiDto.Id => Id?.ToString();

  }
  
  
  public abstract class JsonApiDto : JsonApiDto<string>
  {
  }
}

/*
 * Walks the library end to end and prints each stage: it parses configuration text, prepares
 * detail lines for the PDF, validates an empty request and sends an offer over an in-memory bus,
 * where a handler hands the received message back through a task. The same detail list feeds both
 * the PDF chain and the offer that is sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Basket.Extensions;
using Basket.Types;
using Bravimex.Events;
using MassTransit;
using ValidationResult = System.ComponentModel.DataAnnotations.ValidationResult;

namespace Basket.Example
{
    /// <summary>
    /// Calls the library as a service would: reads a configuration, prepares an offer's detail lines
    /// for the PDF, validates a request and sends the offer over MassTransit's in-memory bus.
    /// </summary>
    public static class Program
    {
        public static async Task Main()
        {
            var info = ConfigurationProductInfoConverter.ToProductInfo("{\"Type\":\"Iso45\",\"Width\":2500,\"PassDoorType\":-1}");
            Console.WriteLine($"Configuration: {info.Type} {info.Width} mm, pass door: {info.HasPassDoor}");

            var details = new List<OfferItemDetailResponseDto>
            {
                new OfferItemDetailResponseDto { Key = "Frame", IsGroup = true, Consumers = Consumers.Regular },
                new OfferItemDetailResponseDto { Key = "Width", Value = "2500", ParentKey = "Frame" },
                new OfferItemDetailResponseDto { Key = "Colour", Value = "RAL 9016", Index = 2 },
                new OfferItemDetailResponseDto { Key = "Handle", Value = "Steel", Consumers = Consumers.Pdf },
                new OfferItemDetailResponseDto { Key = "SapCode", Value = "4711", Consumers = Consumers.Sap }
            };
            // The key combines Pdf and Overview, so asking for Pdf finds it through the shared
            // flag and yields Handle then Colour.
            var sortingDefinitions = new Dictionary<Consumers, List<string>> { [Consumers.Pdf | Consumers.Overview] = new List<string> { "Handle", "Colour" } };

            // Colour already has index 2, so the zero-index lines are numbered after it in list
            // order: Frame 3, Width 4, Handle 5, SapCode 6. The Sap-only SapCode line is then
            // dropped.
            var pdfLines = details.SetIndexesIf0()
                                  .FilterOutElementsByConsumer(Consumers.Pdf)
                                  .ReSortConsideringGroups(sortingDefinitions.GetSortingDefinitions(Consumers.Pdf));
            Console.WriteLine("PDF lines: " + string.Join(", ", pdfLines.Select(x => $"{x.Key}({x.Index})")));

            var errors = new List<ValidationResult>();
            var request = new OfferRequestDto();
            // Passing true checks every attribute, not only Required; the empty request fails on
            // Id and Reference.
            Validator.TryValidateObject(request, new ValidationContext(request), errors, true);
            Console.WriteLine("Request errors: " + string.Join(" ", errors.Select(x => x.ErrorMessage)));

            var offer = new OfferResponseDto
            {
                Id = Guid.NewGuid(),
                Reference = "Garage Miller",
                Items = new List<OfferItemResponseDto> { new OfferItemResponseDto { Name = "Iso45", Details = details } }
            };

            var received = new TaskCompletionSource<IBasketReadyToSend<OfferResponseDto>>();
            var bus = Bus.Factory.CreateUsingInMemory(cfg =>
                cfg.ReceiveEndpoint("offers-ready-to-send", e => e.Handler<IBasketReadyToSend<OfferResponseDto>>(context =>
                {
                    // TrySetResult ignores a second delivery instead of throwing, since the task
                    // can complete only once.
                    received.TrySetResult(context.Message);
                    return Task.CompletedTask;
                })));

            await bus.StartAsync();
            // MassTransit also routes a published message to the interfaces it implements, so this
            // concrete OfferReadyToSend reaches the handler bound to
            // IBasketReadyToSend<OfferResponseDto>.
            await bus.Publish(new OfferReadyToSend { EmailTo = "dealer@example.org", SelectedLanguage = "en", Basket = offer });
            // WaitAsync throws a TimeoutException if nothing arrives within 30 seconds.
            var message = await received.Task.WaitAsync(TimeSpan.FromSeconds(30));
            Console.WriteLine($"Received: offer {message.Basket.Reference} for {message.EmailTo} with {message.Basket.Items.Single().Details.Count()} detail lines");
            await bus.StopAsync();
        }
    }
}

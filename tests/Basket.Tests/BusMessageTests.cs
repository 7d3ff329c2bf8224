/*
 * Sends messages through a MassTransit in-memory bus and checks what a handler receives. One
 * helper starts a bus with a single handler, publishes, waits for the first delivery and stops the
 * bus in every case; each test then inspects the received copy. The last test needs no bus and
 * only reads correlation ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Basket.Types;
using Bravimex.Events;
using MassTransit;
using Xunit;

namespace Basket.Tests
{
    public class BusMessageTests
    {
        /// <summary>
        /// T is the type the handler listens for and TMessage the published type, so a test can
        /// publish a class and receive it through an interface it implements.
        /// </summary>
        private static async Task<T> PublishAndReceive<T, TMessage>(TMessage message) where T : class where TMessage : class
        {
            // RunContinuationsAsynchronously keeps the awaiting test from resuming on the bus's
            // delivery thread inside TrySetResult.
            var received = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            var bus = Bus.Factory.CreateUsingInMemory(cfg =>
                cfg.ReceiveEndpoint("tests", e => e.Handler<T>(context => { received.TrySetResult(context.Message); return Task.CompletedTask; })));

            await bus.StartAsync();
            try
            {
                await bus.Publish(message);
                // WaitAsync fails the test with a TimeoutException after 30 seconds instead of
                // blocking; the finally block stops the bus either way.
                return await received.Task.WaitAsync(TimeSpan.FromSeconds(30));
            }
            finally
            {
                await bus.StopAsync();
            }
        }

        [Fact]
        public async Task OfferReadyToSendReachesABasketReadyToSendConsumer()
        {
            var offer = new OfferResponseDto
            {
                Id = Guid.NewGuid(),
                Items = new List<OfferItemResponseDto>
                {
                    new OfferItemResponseDto { Details = new List<OfferItemDetailResponseDto> { new OfferItemDetailResponseDto { Key = "Width", Consumers = Consumers.Pdf } } }
                }
            };

            var message = await PublishAndReceive<IBasketReadyToSend<OfferResponseDto>, OfferReadyToSend>(
                new OfferReadyToSend { EmailTo = "dealer@example.org", SelectedLanguage = "de", Basket = offer });

            Assert.Equal("dealer@example.org", message.EmailTo);
            Assert.Equal(offer.Id, message.Basket.Id);
            Assert.Equal(Consumers.Pdf, message.Basket.Items.Single().Details.Single().Consumers);
        }

        [Fact]
        public async Task OrderReadyToSendArrivesWithItemDetails()
        {
            var order = new OrderMessage
            {
                Items = new[]
                {
                    new OrderItemMessage
                    {
                        // The frame line is a group and Width is its child; the test checks that
                        // order, the group flag and the consumers all survive the bus.
                        Details = new[] { new OrderItemDetailMessage { Key = "frame", IsGroup = true }, new OrderItemDetailMessage { Key = "Width", ParentKey = "frame", Consumers = Consumers.Sap } },
                        SortingDefinitions = new Dictionary<Consumers, List<string>> { [Consumers.Email] = new List<string> { "Width" } }
                    }
                }
            };

            var sent = new OrderReadyToSend { Order = order, CompanyId = 7 };
            var message = await PublishAndReceive<OrderReadyToSend, OrderReadyToSend>(sent);
            var item = message.Order.Items.Single();

            Assert.Equal(sent.CorrelationId, message.CorrelationId);
            Assert.Equal(7, message.CompanyId);
            Assert.Equal("frame,Width", string.Join(",", item.Details.Select(x => x.Key)));
            Assert.True(item.Details.First().IsGroup);
            Assert.Equal(Consumers.Sap, item.Details.Last().Consumers);
            // The definitions are stored under Email, so asking for EmailKsc finds them through
            // the shared flag.
            Assert.Equal("Width", item.SortingDefinitions.GetSortingDefinitions(Consumers.EmailKsc).Single());
        }

        [Fact]
        public void OrderEmailMessagesKeepOneCorrelationId()
        {
            var email = new SendOrderEmail();
            var confirmation = new SubcontractorOrderConfirmation();

            // Each property is read twice and must give the same value, so CorrelationId cannot be
            // a new Guid on every read.
            Assert.Equal(email.CorrelationId, email.CorrelationId);
            Assert.Equal(confirmation.CorrelationId, confirmation.CorrelationId);
        }
    }
}

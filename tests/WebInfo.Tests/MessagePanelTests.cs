namespace App.Tests
{
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class MessagePanelTests
    {
        [Theory]
        [InlineData("")]
        [InlineData(" \t ")]
        public void BlankInputAndResetLeaveAnEmptyCard(string blank)
        {
            using (MessagePanel card = new MessagePanel())
            {
                // Reset on a new card must already leave both the message and the image path
                // empty.
                card.Reset();
                Assert.Equal("", card.GetMessage());
                Assert.Equal("", card.GetImagePath());

                // An empty or whitespace-only value is stored as an empty string, not as it was
                // given.
                card.SetMessage(blank);
                card.SetImagePath(blank);
                Assert.Equal("", card.GetMessage());
                Assert.Equal("", card.GetImagePath());
                Assert.Equal("", card.Controls.OfType<Label>().Single().Text);
                // A blank image path leaves no image loaded.
                Assert.Null(card.Controls.OfType<PictureBox>().Single().Image);
            }
        }
    }
}

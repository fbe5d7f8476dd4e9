/*
 * Exercises the "leitor" page: setting the reader clock from the PC and to a chosen time, sending
 * a door command, and writing, playing and reading back a voice message, then checks which of its
 * controls appear for a QR50M reader.
 */
using System;
using System.Globalization;
using Xunit;

namespace QRCode_Reader.Tests
{
    public class OperationPageTests
    {
        private static DateTime Shown(Driver d)
        {
            // ParseExact throws when the shown text is not in exactly this pattern, which fails
            // the test.
            return DateTime.ParseExact((string)d.Get("mTextGetSyTime"), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        [Fact]
        public void ClockIsSetToThePcAndToAChosenTime()
        {
            Driver.Run(d =>
            {
                d.Connect("WA-600_V5.0");
                d.Nav("leitor");
                d.Act("leitor", "Acertar com a hora do PC");
                // Five seconds either way absorbs the time between writing the clock and showing
                // it.
                Assert.InRange((Shown(d) - DateTime.Now).TotalSeconds, -5, 5);
                d.Set("dateTimePickerDate", new DateTime(2030, 1, 2, 10, 20, 30));
                d.Act("leitor", "Gravar data/hora escolhida");
                d.Act("leitor", "Ler hora");
                // The clock is read after it was written, so it can only have moved forward from
                // the chosen time.
                Assert.InRange((Shown(d) - new DateTime(2030, 1, 2, 10, 20, 30)).TotalSeconds, 0, 5);
                d.Set("mComDoorMode", 1);
                d.Act("leitor", "Enviar comando");
                Assert.Contains("Porta fechada", d.Log);
                Assert.Empty(d.Messages);
            });
        }

        [Fact]
        public void VoiceMessageIsSavedAndReadBackInGb2312()
        {
            Driver.Run(d =>
            {
                d.Connect("WA-600_V5.1");
                d.Nav("leitor");
                d.Set("mComType", 2);
                d.Set("mComCode", 23);
                d.Set("mTextData", "您好, bem-vindo");
                d.Set("mComEncoding", 0);
                d.Act("leitor", "Gravar");
                d.Act("leitor", "Tocar");
                // Both fields are cleared so the following assertions see what Ler read back, not
                // the edits still on screen.
                d.Set("mTextData", "");
                d.Set("mComCode", 0);
                d.Act("leitor", "Ler");
                Assert.Equal("您好, bem-vindo", d.Get("mTextData"));
                Assert.Equal(23, d.Get("mComCode"));
                Assert.Empty(d.Messages);
                d.Connect("QR50M_V1.0");
                d.Nav("leitor");
                Assert.NotNull(d.Ui("mComDoorMode"));
                Assert.Null(d.Ui("mTextGetSyTime"));
                Assert.Null(d.Ui("mComType"));
            });
        }
    }
}

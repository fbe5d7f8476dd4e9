/*
 * Builds a declarative description of the configuration screens. All returns five pages, each
 * holding groups of fields and actions, and each field names a control on an existing form by
 * string: Ctl for the basic form, CtlAdv for the advanced one. What appears depends on the device:
 * Families carries Fam flags, When is a DeviceProfile predicate, and TitleFor, SubtitleFor and
 * OptionsFor compute text from the profile. Each action is a delegate over a context c. Page reads
 * run a form handler and then Pull; page writes call EnsureRead with the page key, then Push, then
 * the save handler, and finish with Done.
 */
using System;
using System.Collections.Generic;

namespace QRCode_Reader.App {
    /// <summary>
    /// No state is kept between calls: every call to All builds new page, group and field objects.
    /// The only instance the fields share is the OffOn array.
    /// </summary>
    internal static class Pages {
        /// <summary>
        /// Maps a numeric family to a single Fam value. 1 to 5 give R1422, R1671, R1677, QR50 and
        /// Legacy in that order. Any other number, including 0 or a negative, falls back to
        /// Fam.All.
        /// </summary>
        public static Fam Mask(int family) {
            switch (family) {
                case 1: return Fam.R1422;
                case 2: return Fam.R1671;
                case 3: return Fam.R1677;
                case 4: return Fam.QR50;
                case 5: return Fam.Legacy;
                default: return Fam.All;
            }
        }

        /// <summary>
        /// Shared by every on/off combo below, with "Desativado" at index 0 and "Ativado" at index
        /// 1.
        /// </summary>
        private static readonly string[] OffOn = new string[] { "Desativado", "Ativado" };

        // ----- helpers -----
        private static FieldSpec C(string ctl, string label, string[] opts = null, string hint = null) {
            // C builds a combo field with no Families or When condition; a null opts leaves
            // Options null.
            return new FieldSpec { Ctl = ctl, Label = label, Kind = FieldKind.Combo, Options = opts, Hint = hint };
        }
        /// <summary>
        /// T builds a text field whose width defaults to 210. Callers pass 260 or 300 for longer
        /// values such as the QR key or the voice text.
        /// </summary>
        private static FieldSpec T(string ctl, string label, string hint = null, int width = 210) {
            return new FieldSpec { Ctl = ctl, Label = label, Kind = FieldKind.Text, Hint = hint, Width = width };
        }
        private static FieldSpec K(string ctl, string label, string hint = null) {
            return new FieldSpec { Ctl = ctl, Label = label, Kind = FieldKind.Check, Hint = hint };
        }

        /// <summary>
        /// Pages come back in display order: sistema, qr, wiegand, cartao, leitor. These keys are
        /// the strings the write actions pass to EnsureRead.
        /// </summary>
        public static List<PageSpec> All() {
            var pages = new List<PageSpec>();

            // ==================================================== SISTEMA
            var p1 = new PageSpec {
                Key = "sistema", Title = "Sistema", Icon = "\uE713", Form = "DeviceOper1Form",
                Subtitle = "Modo de trabalho, saídas e comunicação RS485."
            };
            var g1 = new GroupSpec { Title = "Funcionamento" };
            g1.Fields.Add(C("mComReaderMode", "Modo de trabalho", new[] { "Leitora (envia ao controlador)", "Autônomo (offline)" }, null));
            // Here mTextTime labels the door-open time on DeviceOper1Form. The QR page reuses the
            // same control name for QR validity, but that page's Form is DeviceOper2Form.
            g1.Fields.Add(T("mTextTime", "Tempo de abertura da porta", "segundos", 210));
            g1.Fields.Add(C("mComWGSwitch", "Saída Wiegand", OffOn, null));
            g1.Fields.Add(C("mComHIDMode", "Saída USB (teclado HID)", OffOn, null));
            // The one field on this page with a family or profile condition: it needs Fam.WA, and
            // its When hides it unless the profile has a key light.
            g1.Fields.Add(new FieldSpec {
                Ctl = "cb_KeyLigth", Label = "Luz do teclado", Kind = FieldKind.Combo,
                Options = new[] { "Desligada", "Apaga após 5 s sem uso" },
                Families = Fam.WA, When = p => p.HasKeyLight
            });
            p1.Groups.Add(g1);

            var g1b = new GroupSpec { Title = "Comunicação RS485" };
            g1b.Fields.Add(C("mCom485Switch", "RS485", OffOn, null));
            g1b.Fields.Add(C("mCom485AutoSwitch", "Envio automático pela RS485", OffOn, null));
            g1b.Fields.Add(T("txt_RS485Addr", "Endereço RS485", "0 a 255", 210));
            // No options are given, so the entries come from the form's own combo.
            g1b.Fields.Add(C("mComBaud", "Velocidade (baud)", null, null));
            p1.Groups.Add(g1b);

            var g1c = new GroupSpec { Title = "Identificação" };
            g1c.Fields.Add(T("txt_SN", "Número de série", "12 dígitos", 210));
            p1.Groups.Add(g1c);

            // Read order: the form's get handler runs before Pull, and Done reports the status
            // text last.
            p1.Actions.Add(new ActionSpec {
                Text = "Ler do leitor", Run = c => {
                    c.Run("DeviceOper1Form", "mBtnGetParameters_Click");
                    c.Pull("DeviceOper1Form");
                    c.Done("Configurações de sistema lidas.");
                }
            });
            // Write order: EnsureRead("sistema") comes first, then Push, then the save handler, so
            // the save runs only after the page values have been pushed.
            p1.Actions.Add(new ActionSpec {
                Text = "Gravar no leitor", Primary = true, Run = c => {
                    c.EnsureRead("sistema");
                    c.Push("DeviceOper1Form");
                    c.Run("DeviceOper1Form", "mBtnSerParameters_Click");
                    c.Done("Configurações de sistema gravadas.");
                }
            });
            // This is the only action in the document that sets Confirm. It runs the
            // factory-default handler without a Pull, which is why Done asks the user to read the
            // pages again.
            p1.Actions.Add(new ActionSpec {
                Text = "Restaurar padrão de fábrica", Confirm = "Restaurar TODAS as configurações do leitor para o padrão de fábrica?",
                Run = c => {
                    c.Run("DeviceOper1Form", "mBtnFactoryDefault_Click");
                    c.Done("Padrão de fábrica enviado. Leia as páginas de novo para ver os valores.");
                }
            });
            pages.Add(p1);

            // ==================================================== QR CODE
            var p2 = new PageSpec {
                Key = "qr", Title = "QR Code", Icon = "\uE8B3", Form = "DeviceOper2Form",
                Subtitle = "Descriptografia, validade e comportamento da leitura de QR Code."
            };
            var g2 = new GroupSpec { Title = "Leitura de QR Code" };
            // QrModes computes the option list per profile instead of using a fixed array, so
            // family 4 and family 5 devices see fewer modes.
            g2.Fields.Add(new FieldSpec {
                Ctl = "mComQRCodeMode", Label = "Criptografia do QR Code", Kind = FieldKind.Combo,
                OptionsFor = QrModes
            });
            g2.Fields.Add(T("mTextQRCodeKey", "Chave de descriptografia", "até 24 caracteres", 260));
            g2.Fields.Add(T("mTextTime", "Validade do QR Code", "segundos", 210));
            g2.Fields.Add(T("mTextDID", "ID da porta", null, 210));
            g2.Fields.Add(C("mComLedMode", "Luz de leitura", new[] { "Sempre acesa", "Piscando", "Acende ao aproximar" }, null));
            // RepeatTimes supplies 5 or 11 entries depending on the family.
            g2.Fields.Add(new FieldSpec {
                Ctl = "cb_ReapatTime", Label = "Intervalo para ler o mesmo QR de novo", Kind = FieldKind.Combo,
                OptionsFor = RepeatTimes
            });
            p2.Groups.Add(g2);

            p2.Actions.Add(new ActionSpec {
                Text = "Ler do leitor", Run = c => {
                    c.Run("DeviceOper2Form", "mBtnGetQRCodeParameters_Click");
                    c.Pull("DeviceOper2Form");
                    c.Done("Configurações de QR Code lidas.");
                }
            });
            p2.Actions.Add(new ActionSpec {
                Text = "Gravar no leitor", Primary = true, Run = c => {
                    // The key "qr" is also ensured by the Wiegand write when the profile sets
                    // QrWiegandInQrCommand.
                    c.EnsureRead("qr");
                    c.Push("DeviceOper2Form");
                    c.Run("DeviceOper2Form", "mBtnSerQRCodeParameters_Click");
                    c.Done("Configurações de QR Code gravadas.");
                }
            });
            pages.Add(p2);

            // ==================================================== WIEGAND
            var p3 = new PageSpec {
                Key = "wiegand", Title = "Wiegand", Icon = "\uE8CE", Form = "DeviceOper2Form",
                Subtitle = "Formato e temporização da saída Wiegand."
            };
            // When the profile separates QR and card Wiegand, this group is titled for the card
            // and needs HasCard. Otherwise it is the single "Saída Wiegand" group, and its When is
            // true whatever HasCard is.
            var g3 = new GroupSpec {
                TitleFor = p => (p.SeparateQrWiegand ? "Wiegand do cartão" : "Saída Wiegand"),
                When = p => !p.SeparateQrWiegand || p.HasCard
            };
            // The card/shared set uses the cb_wg_* controls and tags every field with Fam.All.
            AddWiegand(g3, "cb_wg_Mode", "cb_wg_PlusWidth", "cb_wg_Interval", "cb_wg_Reverse", "cb_wg_Parity", Fam.All);
            p3.Groups.Add(g3);

            // With SeparateQrWiegand false, only g3 shows. With it true, g4 always shows and g3
            // shows only when HasCard is set.
            var g4 = new GroupSpec {
                Title = "Wiegand do QR Code",
                When = p => p.SeparateQrWiegand
            };
            // These Families leave out Fam.QR50, the value Mask returns for family 4.
            AddWiegand(g4, "cb_WG_Mode_QR", "cb_WG_PulseWidth_QR", "cb_WG_PulseInterval_QR", "cb_WG_Order_QR", "cb_WG_Parity_QR", Fam.R1422 | Fam.R1671 | Fam.R1677 | Fam.Legacy);
            p3.Groups.Add(g4);

            p3.Actions.Add(new ActionSpec {
                Text = "Ler do leitor", Run = c => {
                    c.Run("DeviceOper2Form", "mBtnGerWGParameters_Click");
                    // When QR Wiegand settings travel in the QR command, the read also runs the QR
                    // get handler. Both handlers run before the single Pull.
                    if (c.Profile.QrWiegandInQrCommand) c.Run("DeviceOper2Form", "mBtnGetQRCodeParameters_Click");
                    c.Pull("DeviceOper2Form");
                    c.Done("Configurações Wiegand lidas.");
                }
            });
            p3.Actions.Add(new ActionSpec {
                Text = "Gravar no leitor", Primary = true, Run = c => {
                    c.EnsureRead("wiegand");
                    // Under the same flag the write also ensures the qr page was read, because the
                    // QR save handler may run below.
                    if (c.Profile.QrWiegandInQrCommand) c.EnsureRead("qr");
                    c.Push("DeviceOper2Form");
                    c.Run("DeviceOper2Form", "mBtnSerWGParameters_Click");
                    // The QR save runs after the Wiegand save only if both flags hold. With
                    // QrWiegandInQrCommand set but SeparateQrWiegand false, qr is still ensured
                    // read but is not saved here.
                    if (c.Profile.QrWiegandInQrCommand && c.Profile.SeparateQrWiegand)
                        c.Run("DeviceOper2Form", "mBtnSerQRCodeParameters_Click");
                    c.Done("Configurações Wiegand gravadas.");
                }
            });
            pages.Add(p3);

            // ==================================================== CARTAO
            var p4 = new PageSpec {
                Key = "cartao", Title = "Cartão", Icon = "\uE8C7", Form = "DeviceOper31Form", FormAdv = "DeviceOper32Form",
                Subtitle = "Tipos de cartão lidos e parâmetros de leitura.",
                When = p => p.HasCard
            };

            var g5 = new GroupSpec { Title = "Tipos de cartão" };
            // Card fields give Ctl for DeviceOper31Form and CtlAdv for DeviceOper32Form, matching
            // this page's Form and FormAdv. Most names are identical on both forms, but
            // Check_ID/check_IDCard and mTextkID/txt_CpuContent_KeyID differ.
            g5.Fields.Add(new FieldSpec { Ctl = "mCBtnMF", CtlAdv = "mCBtnMF", Label = "Ler cartão Mifare (MF)", Kind = FieldKind.Check, When = p => p.HasMifare });
            g5.Fields.Add(new FieldSpec { Ctl = "mComMFSelect", CtlAdv = "mComMFSelect", Label = "Dado enviado do Mifare", Kind = FieldKind.Combo,
                Options = new[] { "Número de série (UID)", "Conteúdo gravado no cartão" }, When = p => p.HasMifare });
            g5.Fields.Add(new FieldSpec { Ctl = "mCBtnCpu", CtlAdv = "mCBtnCpu", Label = "Ler cartão CPU", Kind = FieldKind.Check, When = p => p.HasMifare });
            g5.Fields.Add(new FieldSpec { Ctl = "mComCpuSelect", CtlAdv = "mComCpuSelect", Label = "Dado enviado do CPU", Kind = FieldKind.Combo,
                Options = new[] { "Número de série (UID)", "Conteúdo gravado no cartão" }, When = p => p.HasMifare });
            g5.Fields.Add(new FieldSpec { Ctl = "mComPreference", CtlAdv = "mComPreference", Label = "Prioridade (cartão com MF e CPU)", Kind = FieldKind.Combo,
                Options = new[] { "CPU primeiro", "Mifare primeiro" }, When = p => p.HasMifare });
            // Both conditions apply here: the family must match Fam.CardNew and the profile must
            // report HasEM.
            g5.Fields.Add(new FieldSpec { Ctl = "Check_ID", CtlAdv = "check_IDCard", Label = "Ler cartão ID 125 kHz (EM)", Kind = FieldKind.Check, Families = Fam.CardNew, When = p => p.HasEM });
            // cb_ID_len has no CtlAdv and no Options, so it names a control only on the basic
            // form, and its entries are not set here.
            g5.Fields.Add(new FieldSpec { Ctl = "cb_ID_len", Label = "Bytes do número do cartão ID", Kind = FieldKind.Combo, Families = Fam.R1671 | Fam.R1677, When = p => p.HasEM });
            g5.Fields.Add(new FieldSpec { Ctl = "Check_aplus", CtlAdv = "Check_aplus", Label = "Ler cartão Aplus", Kind = FieldKind.Check, Families = Fam.R1671 | Fam.R1677, When = p => p.HasAplus });
            g5.Fields.Add(new FieldSpec { Ctl = "ch_NFC", CtlAdv = "ch_NFC", Label = "Ler NFC (celular)", Kind = FieldKind.Check, Families = Fam.CardNew, When = p => p.HasNfc });
            p4.Groups.Add(g5);

            // The whole group needs HasMifare. Inside it, only mComReadAuthMF adds further
            // conditions: Fam.CardNew and HasNfc.
            var g6 = new GroupSpec { Title = "Cartão Mifare", When = p => p.HasMifare };
            g6.Fields.Add(new FieldSpec { Ctl = "mComStartBlock", CtlAdv = "mComStartBlock", Label = "Bloco inicial", Kind = FieldKind.Combo });
            g6.Fields.Add(new FieldSpec { Ctl = "mComStartByte", CtlAdv = "mComStartByte", Label = "Byte inicial", Kind = FieldKind.Combo });
            g6.Fields.Add(new FieldSpec { Ctl = "txt_MFContent_Key", CtlAdv = "txt_MFContent_Key", Label = "Chave do setor", Kind = FieldKind.Text, Hint = "12 dígitos hexadecimais" });
            g6.Fields.Add(new FieldSpec { Ctl = "mComReadAuthMF", CtlAdv = "mComReadAuthMF", Label = "Validar o UID com a chave", Kind = FieldKind.Combo, Options = OffOn, Families = Fam.CardNew, When = p => p.HasNfc });
            p4.Groups.Add(g6);

            var g7 = new GroupSpec { Title = "Cartão CPU", When = p => p.HasMifare };
            g7.Fields.Add(new FieldSpec { Ctl = "txt_CpuContent_DFID", CtlAdv = "txt_CpuContent_DFID", Label = "ID do diretório", Kind = FieldKind.Text, Hint = "hexadecimal, ex.: 3F00" });
            g7.Fields.Add(new FieldSpec { Ctl = "txt_CpuContent_FileID", CtlAdv = "txt_CpuContent_FileID", Label = "ID do arquivo", Kind = FieldKind.Text, Hint = "decimal" });
            // This is one of the two fields whose basic and advanced control names differ.
            g7.Fields.Add(new FieldSpec { Ctl = "mTextkID", CtlAdv = "txt_CpuContent_KeyID", Label = "ID da chave", Kind = FieldKind.Text, Hint = "decimal" });
            g7.Fields.Add(new FieldSpec { Ctl = "txt_CpuContent_Key", CtlAdv = "txt_CpuContent_Key", Label = "Chave do cartão CPU", Kind = FieldKind.Text, Hint = "32 dígitos hexadecimais", Width = 300 });
            g7.Fields.Add(new FieldSpec { Ctl = "mComReadAuthCPU", CtlAdv = "mComReadAuthCPU", Label = "Validar o UID com a chave", Kind = FieldKind.Combo, Options = OffOn, Families = Fam.CardNew, When = p => p.HasNfc });
            p4.Groups.Add(g7);

            // Byte mapping (advanced only)
            var g8 = new GroupSpec { Title = "Mapeamento dos bytes enviados", Note = "Parâmetros avançados: quais bytes do cartão vão para a saída." };
            // The mapping rows have only CtlAdv and AdvancedOnly, so they have no control on the
            // basic form. mComMode, at the end of the group, is the one row that names both.
            g8.Fields.Add(new FieldSpec { CtlAdv = "mComContentStartByte1", Label = "Conteúdo: byte inicial", Kind = FieldKind.Combo, AdvancedOnly = true, When = p => p.HasMifare });
            g8.Fields.Add(new FieldSpec { CtlAdv = "mComContentLength1", Label = "Conteúdo: tamanho", Kind = FieldKind.Combo, AdvancedOnly = true, When = p => p.HasMifare });
            g8.Fields.Add(new FieldSpec { CtlAdv = "mComContentOrder", Label = "Conteúdo: ordem", Kind = FieldKind.Combo, Options = new[] { "Normal", "Invertida" }, AdvancedOnly = true, When = p => p.HasMifare });
            g8.Fields.Add(new FieldSpec { CtlAdv = "mCom4ByteUIDStartByte1", Label = "UID de 4 bytes: byte inicial", Kind = FieldKind.Combo, AdvancedOnly = true, When = p => p.HasMifare });
            g8.Fields.Add(new FieldSpec { CtlAdv = "mCom4ByteLength1", Label = "UID de 4 bytes: tamanho", Kind = FieldKind.Combo, AdvancedOnly = true, When = p => p.HasMifare });
            g8.Fields.Add(new FieldSpec { CtlAdv = "mCom4ByteOrder", Label = "UID de 4 bytes: ordem", Kind = FieldKind.Combo, Options = new[] { "Normal", "Invertida" }, AdvancedOnly = true, When = p => p.HasMifare });
            // The 8-byte UID/ID rows have no When, and g8 has none either. They stay visible
            // without HasMifare, limited only by the page's HasCard.
            g8.Fields.Add(new FieldSpec { CtlAdv = "mCom8ByteUIDStartByte1", Label = "UID de 8 bytes / ID: byte inicial", Kind = FieldKind.Combo, AdvancedOnly = true });
            g8.Fields.Add(new FieldSpec { CtlAdv = "mCom8ByteLength1", Label = "UID de 8 bytes / ID: tamanho", Kind = FieldKind.Combo, AdvancedOnly = true });
            g8.Fields.Add(new FieldSpec { CtlAdv = "mCom8ByteOrder", Label = "UID de 8 bytes / ID: ordem", Kind = FieldKind.Combo, Options = new[] { "Normal", "Invertida" }, AdvancedOnly = true });
            // Ten read modes. The last one labels the custom mode that uses the options set on
            // this page.
            g8.Fields.Add(new FieldSpec { Ctl = "mComMode", CtlAdv = "mComMode", Label = "Modo de leitura", Kind = FieldKind.Combo, AdvancedOnly = true, Width = 300,
                When = p => p.HasMifare,
                Options = new[] {
                    "Conteúdo do CPU", "Conteúdo do Mifare", "Conteúdo CPU + Mifare", "CPU + Mifare + UID de RG",
                    "UID do Mifare", "CPU + UID de RG", "Modo especial (fábrica)", "Cartão CMB", "CPU Dike Network",
                    "Personalizado (usa as opções desta página)"
                } });
            p4.Groups.Add(g8);

            p4.Actions.Add(new ActionSpec {
                Text = "Ler do leitor", Run = c => {
                    // The context's Advanced flag picks DeviceOper32Form over DeviceOper31Form.
                    // The same name is then used for both Run and Pull, so both target one form.
                    string f = c.Advanced ? "DeviceOper32Form" : "DeviceOper31Form";
                    c.Run(f, "mBtnGetParameters_Click");
                    c.Pull(f);
                    c.Done("Configurações de cartão lidas.");
                }
            });
            p4.Actions.Add(new ActionSpec {
                Text = "Gravar no leitor", Primary = true, Run = c => {
                    c.EnsureRead("cartao");
                    // The write picks the form the same way as the read, while EnsureRead always
                    // receives the page key "cartao".
                    string f = c.Advanced ? "DeviceOper32Form" : "DeviceOper31Form";
                    c.Push(f);
                    c.Run(f, "mBtnSerParameters_Click");
                    c.Done("Configurações de cartão gravadas.");
                }
            });
            pages.Add(p4);

            // ==================================================== LEITOR (OPERACAO)
            var p5 = new PageSpec {
                Key = "leitor", Title = "Operação", Icon = "\uE7F4", Form = "ReaderOperForm",
                Subtitle = "Relógio, acionamento da porta e mensagens de voz.",
                SubtitleFor = p => (p.HasClock ? "Relógio, " : "") + "acionamento da porta" + (p.HasVoice ? " e mensagens de voz." : ".")
                    + (!p.HasClock || !p.HasVoice ? "  (Este modelo não tem " + (!p.HasClock && !p.HasVoice ? "relógio nem voz" : (!p.HasClock ? "relógio" : "voz")) + ".)" : "")
            };

            // The clock group needs HasClock, matching SubtitleFor above. With HasClock true and
            // HasVoice false, SubtitleFor gives "Relógio, acionamento da porta.  (Este modelo não
            // tem voz.)". With both false it gives "acionamento da porta.  (Este modelo não tem
            // relógio nem voz.)".
            var g9 = new GroupSpec { Title = "Relógio do leitor", When = p => p.HasClock };
            g9.Fields.Add(new FieldSpec { Ctl = "mTextGetSyTime", Label = "Hora no leitor", Kind = FieldKind.Display, Width = 260 });
            g9.Fields.Add(new FieldSpec { Ctl = "dateTimePickerDate", Label = "Nova data/hora", Kind = FieldKind.Date, Width = 260 });
            // These actions belong to the group rather than the page, and none of them calls
            // EnsureRead.
            g9.Actions.Add(new ActionSpec { Text = "Ler hora", Run = c => { c.Run("ReaderOperForm", "mBtnGetSysTime_Click"); c.Pull("ReaderOperForm"); c.Done("Hora lida do leitor."); } });
            // Sets the clock from the PC, then runs the get handler and Pull, so the time shown
            // afterwards comes from a read made after the set.
            g9.Actions.Add(new ActionSpec { Text = "Acertar com a hora do PC", Primary = true, Run = c => { c.Run("ReaderOperForm", "mBtnSetSysTime_Click"); c.Run("ReaderOperForm", "mBtnGetSysTime_Click"); c.Pull("ReaderOperForm"); c.Done("Relógio acertado com a hora do computador."); } });
            // This is the only clock action that pushes, so the date picker value goes out before
            // mBtnSetTime_Click. It does not read the time back.
            g9.Actions.Add(new ActionSpec { Text = "Gravar data/hora escolhida", Run = c => { c.Push("ReaderOperForm"); c.Run("ReaderOperForm", "mBtnSetTime_Click"); c.Done("Data/hora gravada."); } });
            p5.Groups.Add(g9);

            var g10 = new GroupSpec { Title = "Porta (relé)" };
            g10.Fields.Add(C("mComDoorMode", "Comando", new[] { "Abrir a porta", "Fechar a porta" }, null));
            // The chosen mComDoorMode entry is pushed before the door handler runs.
            g10.Actions.Add(new ActionSpec { Text = "Enviar comando", Primary = true,
                Run = c => { c.Push("ReaderOperForm"); c.Run("ReaderOperForm", "mBtnControlDoor_Click"); c.Done("Comando de porta enviado."); } });
            p5.Groups.Add(g10);

            var g11 = new GroupSpec { Title = "Mensagens de voz", When = p => p.HasVoice, Note = "O módulo de voz usa codificação chinesa (GB2312/GBK)." };
            g11.Fields.Add(C("mComType", "Mensagem", new[] { "Porta aberta", "Ao ligar", "Não cadastrado", "Créditos esgotados", "Expirado" }, null));
            // mComCode and mComEncoding get no Options here.
            g11.Fields.Add(C("mComCode", "Código da operação", null, null));
            g11.Fields.Add(T("mTextData", "Texto", null, 300));
            g11.Fields.Add(C("mComEncoding", "Codificação", null, null));
            g11.Actions.Add(new ActionSpec { Text = "Tocar", Run = c => { c.Push("ReaderOperForm"); c.Run("ReaderOperForm", "mBtnPlayVoice_Click"); c.Done("Mensagem enviada para tocar."); } });
            // Unlike the page reads, this read pushes first, so the selected message type is sent
            // before the get handler, and it pulls afterwards.
            g11.Actions.Add(new ActionSpec { Text = "Ler", Run = c => { c.Push("ReaderOperForm"); c.Run("ReaderOperForm", "mBtnGetVoice_Click"); c.Pull("ReaderOperForm"); c.Done("Mensagem lida."); } });
            g11.Actions.Add(new ActionSpec { Text = "Gravar", Primary = true, Run = c => { c.Push("ReaderOperForm"); c.Run("ReaderOperForm", "mBtnSaveVoice_Click"); c.Done("Mensagem gravada."); } });
            p5.Groups.Add(g11);

            pages.Add(p5);

            return pages;
        }

        /// <summary>
        /// Adds the same five combo fields (format, pulse width, interval, bit order, parity) under
        /// the given control names, all tagged with fam. It is called once for the card/shared set
        /// and once for the QR set.
        /// </summary>
        private static void AddWiegand(GroupSpec g, string mode, string width, string interval, string order, string parity, Fam fam) {
            g.Fields.Add(new FieldSpec { Ctl = mode, Label = "Formato", Kind = FieldKind.Combo, Options = new[] { "Wiegand 26", "Wiegand 34", "Wiegand 66" }, Families = fam });
            // The width and interval combos get no Options; their hints only tell the user the
            // units.
            g.Fields.Add(new FieldSpec { Ctl = width, Label = "Largura do pulso", Kind = FieldKind.Combo, Hint = "× 10 µs", Families = fam });
            // Going by this hint, a selected value of 5 means 5 × 100 + 1000 = 1500 µs.
            g.Fields.Add(new FieldSpec { Ctl = interval, Label = "Intervalo entre pulsos", Kind = FieldKind.Combo, Hint = "valor × 100 + 1000 µs", Families = fam });
            g.Fields.Add(new FieldSpec { Ctl = order, Label = "Ordem dos bits", Kind = FieldKind.Combo, Options = new[] { "Normal", "Invertida" }, Families = fam });
            g.Fields.Add(new FieldSpec { Ctl = parity, Label = "Bits de paridade", Kind = FieldKind.Combo, Options = new[] { "Sem paridade", "Com paridade" }, Families = fam });
        }

        /// <summary>
        /// Family 4 drops ZKey, family 5 offers only the unencrypted mode, and every other family,
        /// including unknown numbers, gets all four modes.
        /// </summary>
        private static string[] QrModes(DeviceProfile p) {
            switch (p.Family) {
                case 4: return new[] { "Sem criptografia (QR e código de barras)", "Chile", "Argentina" };
                case 5: return new[] { "Sem criptografia" };
                default: return new[] { "Sem criptografia (QR e código de barras)", "Chile", "Argentina", "ZKey" };
            }
        }

        private static string[] RepeatTimes(DeviceProfile p) {
            // Family 4 gets 5 entries (0 to 2000 ms); every other family gets 11 (0 to 5000 ms),
            // in 500 ms steps.
            int n = p.Family == 4 ? 5 : 11;
            var o = new string[n];
            // Only i = 0 gives zero, which is labelled "Sem intervalo"; i = 3 gives "1500 ms".
            for (int i = 0; i < n; i++) o[i] = (i * 500) == 0 ? "Sem intervalo" : ((i * 500) + " ms");
            return o;
        }
    }
}

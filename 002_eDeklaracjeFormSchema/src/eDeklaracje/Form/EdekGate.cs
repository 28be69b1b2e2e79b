/*
 * Sends tax documents to one of two gateway services and later fetches their UPO confirmations,
 * choosing the test or main gateway once per instance. WyslijDokument passes the bytes signed or
 * unsigned to the chosen gateway and returns a new Deklaracje holding the refId it got back and
 * the same bytes as text. PobierzUPO reads that RefId from the set's Deklaracje, asks the same
 * gateway for the UPO, and writes the status, description and any UPO into that record. Unless the
 * status starts with '4', it then marks the set as sent.
 */
using System;
using System.Text;

namespace eDeklaracje.Form
{
    internal class EdekGate
    {
        /// <summary>
        /// Only the proxy matching is_test is created in the constructor; the other stays null, so
        /// every call must go through the is_test branch.
        /// </summary>
        private BramkaTestowa.GateService test_gate;
        private BramkaMain.GateService main_gate;

        /// <summary>
        /// Set only by the constructor; it picks the gateway in both public methods.
        /// </summary>
        private bool is_test = false;

		public EdekGate(bool is_test)
		{
            this.is_test = is_test;

            if (is_test)
                test_gate = new BramkaTestowa.GateService();
            else
                main_gate = new BramkaMain.GateService();
        }

        #region publiczne metody

		/// <summary>
		/// The bytes go to the service as given; nothing here encodes or decodes base64, and the
		/// result is not attached to any set.
		/// </summary>
		public PitDB.Deklaracje WyslijDokument(Byte[] b64Buffer, bool sign)
		{
            if (is_test)
            {
                if (sign)
                    return TestWyslijPodpisany(b64Buffer);
                else
                    return TestWyslijNiepodpisany(b64Buffer);
            }
            else
            {
                if (sign)
                    return WyslijPodpisany(b64Buffer);
                else
                    return WyslijNiepodpisany(b64Buffer);
            }
        }

        /// <summary>
        /// The request, status and UPO all use zestaw.Deklaracje, so its RefId must already hold
        /// the value returned when the document was sent.
        /// </summary>
        public void PobierzUPO(PitDB.Zestawy zestaw)
        {
            if (is_test)
                TestPobierzUpo(zestaw.Deklaracje);
            else
                PobierzUpoMain(zestaw.Deklaracje);

            // Reads the first character of the status code, so an empty ResultCode would throw
            // here. A status starting with '4' is a rejection and leaves the set's status as it
            // is; every other status, including non-200 ones such as 3xx or 5xx, means the
            // document was sent and marks the set as sent.
            if (!zestaw.Deklaracje.ResultCode[0].Equals('4'))
                AddDeklaracjaToZestaw(zestaw);
        }


        #endregion
        #region metody prywatne na bramce testowej

        private PitDB.Deklaracje TestWyslijNiepodpisany(byte[] dok)
		{
            PitDB.Deklaracje item = new PitDB.Deklaracje();
            var wyslijNiepodpisany = new BramkaTestowa.sendUnsignDocument();

            wyslijNiepodpisany.document = dok;

            BramkaTestowa.sendUnsignDocumentResponse test_wyslijNiepodpisanyResult = test_gate.sendUnsignDocument(wyslijNiepodpisany);

            UTF8Encoding encoding = new UTF8Encoding();

            // new UTF8Encoding() does not throw on invalid bytes; they become U+FFFD in Edek.
            item.Edek = encoding.GetString(dok);
            item.RefId = test_wyslijNiepodpisanyResult.refId;

            return item;
        }

        private PitDB.Deklaracje TestWyslijPodpisany(byte[] dok)
        {
            PitDB.Deklaracje item = new PitDB.Deklaracje();
            var wyslijPodpisany = new BramkaTestowa.sendDocument();

            wyslijPodpisany.document = dok;

            BramkaTestowa.sendDocumentResponse test_wyslijPodpisanyResult = test_gate.sendDocument(wyslijPodpisany);

            UTF8Encoding encoding = new UTF8Encoding();

            item.Edek = encoding.GetString(dok);
            item.RefId = test_wyslijPodpisanyResult.refId;

            return item;
        }

        /// <summary>
        /// On status 200 the UPO is stored; any other status clears CzyPobranoUpo but leaves an
        /// earlier Upo value in place.
        /// </summary>
        public void TestPobierzUpo(PitDB.Deklaracje dek)
        {
            BramkaTestowa.requestUPO pobierzUpoRequest = new BramkaTestowa.requestUPO();
            pobierzUpoRequest.refId = dek.RefId;

            BramkaTestowa.requestUPOResponse test_pobierzUpoResult = test_gate.requestUPO(pobierzUpoRequest);

            if( test_pobierzUpoResult.status == 200 )
            {
                dek.CzyPobranoUpo = true;
                dek.Upo = test_pobierzUpoResult.upo;
            }
            else
                dek.CzyPobranoUpo = false;

            // Status 200 becomes "200"; PobierzUPO then tests only its first character.
            dek.ResultCode = test_pobierzUpoResult.status.ToString();
            // Apostrophes are stripped from the description, so "can't" is stored as "cant"; a
            // null statusOpis would throw here.
            dek.ResultDesc = test_pobierzUpoResult.statusOpis.Replace("'", "");
        }

        #endregion
        #region metody prywatne na bramce glownej

        private PitDB.Deklaracje WyslijNiepodpisany(byte[] dok)
        {
            PitDB.Deklaracje item = new PitDB.Deklaracje();
            var wyslijNiepodpisany = new BramkaMain.sendUnsignDocument();

            wyslijNiepodpisany.document = dok;

            BramkaMain.sendUnsignDocumentResponse main_wyslijNiepodpisanyResult = main_gate.sendUnsignDocument(wyslijNiepodpisany);

            UTF8Encoding encoding = new UTF8Encoding();

            item.Edek = encoding.GetString(dok);
            item.RefId = main_wyslijNiepodpisanyResult.refId;

            return item;
        }

        private PitDB.Deklaracje WyslijPodpisany(byte[] dok)
        {
            PitDB.Deklaracje item = new PitDB.Deklaracje();
            var wyslijPodpisany = new BramkaMain.sendDocument();

            wyslijPodpisany.document = dok;

            BramkaMain.sendDocumentResponse main_wyslijPodpisanyResult = main_gate.sendDocument(wyslijPodpisany);

            UTF8Encoding encoding = new UTF8Encoding();

            item.Edek = encoding.GetString(dok);
            item.RefId = main_wyslijPodpisanyResult.refId;

            return item;
        }

        /// <summary>
        /// Same steps as TestPobierzUpo, but against the main gateway.
        /// </summary>
        private void PobierzUpoMain(PitDB.Deklaracje dek)
        {
            BramkaMain.requestUPO pobierzUpoRequest = new BramkaMain.requestUPO();
            pobierzUpoRequest.refId = dek.RefId;

            BramkaMain.requestUPOResponse main_pobierzUpoResult = main_gate.requestUPO(pobierzUpoRequest);

            if (main_pobierzUpoResult.status == 200)
            {
                dek.CzyPobranoUpo = true;
                dek.Upo = main_pobierzUpoResult.upo;
            }
            else
                dek.CzyPobranoUpo = false;

            dek.ResultCode = main_pobierzUpoResult.status.ToString();
            dek.ResultDesc = main_pobierzUpoResult.statusOpis.Replace("'", "");
        }

        #endregion

        /// <summary>
        /// Marks the set as sent (StatusZestawu.Wysłano); the UPO date is today's local date in
        /// the current culture's short format.
        /// </summary>
        private void AddDeklaracjaToZestaw(PitDB.Zestawy zestaw)
        {
            zestaw.Status = (int)Pit.Types.StatusZestawu.Wysłano;
            zestaw.Deklaracje.UpoDate = DateTime.Today.ToShortDateString();
        }
    }
}

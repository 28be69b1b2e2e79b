using System;
using System.Runtime.InteropServices;

namespace eDeklaracje
{
    /// <summary>
    /// Thin wrapper over one native object of EC2XadesDll.dll. The constructor obtains a handle and
    /// every public method passes it first, with the caller's values unchanged, so results and
    /// error state come straight from the library. One instance stands for one handle, and the
    /// class adds no locking of its own.
    /// </summary>
    public class EC2Xades
    {
        #region DLL import
        /// <summary>
        /// Windows finds the library by the loader search order the first time any of these
        /// functions runs, which is in the constructor. A missing file raises DllNotFoundException
        /// there, and a DLL of the other bitness than the process raises BadImageFormatException. A
        /// missing export raises EntryPointNotFoundException only when that function is first
        /// called. No CharSet or CallingConvention is given, so strings go through ANSI conversion
        /// in the system code page and calls use the platform default convention. Characters the
        /// code page lacks do not reach the library unchanged.
        /// </summary>
        [DllImport("EC2XadesDll.dll")]
        static extern int EC2XadesDLL();
        [DllImport("EC2XadesDll.dll")]
        static extern void EC2XadesCloseDLL(int obj);
        /// <summary>
        /// bool results use the default 4-byte Win32 BOOL marshaling, where any nonzero value reads
        /// as true.
        /// </summary>
        [DllImport("EC2XadesDll.dll")]
        static extern bool IsOpenDLL(int obj);
        /// <summary>
        /// Int16 travels as a 16-bit value. The widths declared here must stay in step with the
        /// native functions, because widening one changes what the library reads.
        /// </summary>
        [DllImport("EC2XadesDll.dll")]
        static extern bool SetSignatureFileDLL(int obj, Int16 nMode, string szData);
        [DllImport("EC2XadesDll.dll")]
        static extern bool SetXMLToSignDLL(int obj, Int16 nMode, string szReferenceURI, string szData);
        [DllImport("EC2XadesDll.dll")]
        static extern bool SetFileToSignDLL(int obj, Int16 nMode, string szReferenceURI, string szData);
        /// <summary>
        /// This nMode and nType are Int32, while the other nMode parameters are Int16. Each
        /// declaration keeps its own width, and they cannot be unified without checking the native
        /// function.
        /// </summary>
        [DllImport("EC2XadesDll.dll")]
        static extern bool SetObjectToSignDLL(int obj, Int32 nMode, Int32 nType, string sData, string sObjectId);
        [DllImport("EC2XadesDll.dll")]
        static extern bool SignDLL(int obj, Int16 nMode);
        /// <summary>
        /// The UInt64 parameters are passed as full 8-byte values, so even 1024 travels in 64 bits.
        /// Flags combined with | stay in the one value.
        /// </summary>
        [DllImport("EC2XadesDll.dll")]
        static extern bool SignExDLL(int obj,
                                    Int16 nMode,
                                    string szPrefix1,
                                    string szPrefix2,
                                    UInt64 dwType1,
                                    UInt64 dwType2);
        [DllImport("EC2XadesDll.dll")]
        static extern bool SignXadesTDLL(int obj, Int16 nMode, string szData, string szServer, string szLogin, string szPassword);
        /// <summary>
        /// For a string return, the marshaller copies the native ANSI text into a managed string
        /// and releases the native buffer with CoTaskMemFree. A null pointer comes back as null, so
        /// callers of the Get... wrappers must allow for null.
        /// </summary>
        [DllImport("EC2XadesDll.dll")]
        static extern string GetSignedDLL(int obj);
        [DllImport("EC2XadesDll.dll")]
        static extern string GetBase64SignedDLL(int obj);
        [DllImport("EC2XadesDll.dll")]
        static extern bool SetXMLToVerifyDLL(int obj, Int16 nMode, string szURIorData);
        [DllImport("EC2XadesDll.dll")]
        static extern Int16 GetNumberOfSignaturesDLL(int obj);
        [DllImport("EC2XadesDll.dll")]
        static extern bool VerifySignatureDLL(int obj, Int16 nNumber);
        /// <summary>
        /// out Int16 passes the address of a 16-bit slot. The countersigned variant further down
        /// uses out int, a 32-bit slot, and the two types must not be swapped.
        /// </summary>
        [DllImport("EC2XadesDll.dll")]
        static extern bool VerifyCertificateExDLL(int obj, Int16 nNumber, string szDate, bool bInstallCRl, bool bCheckOCSP, Int32 nLimit, out Int16 nCheckCerts);
        [DllImport("EC2XadesDll.dll")]
        static extern string GetCertificateDLL(int obj, Int16 nNumber);
        [DllImport("EC2XadesDll.dll")]
        static extern UInt32 GetErrorCodeDLL(int obj);
        [DllImport("EC2XadesDll.dll")]
        static extern string GetErrorDescriptionDLL(int obj);
        [DllImport("EC2XadesDll.dll")]
        static extern bool SetCertificateSHA1DLL(int obj, string szCertSHA1);
        [DllImport("EC2XadesDll.dll")]
        static extern bool InstallCRLDLL(int obj, Int16 nMode, string szCRL);
        [DllImport("EC2XadesDll.dll")]
        static extern bool LogAllOperationsDLL(int obj, string szLogFileName);
        [DllImport("EC2XadesDll.dll")]
        static extern bool SetFileContentDLL(int obj, Int16 nMode, string szReferenceURI, string szData);
        [DllImport("EC2XadesDll.dll")]
        static extern bool SetOCSPAddressDLL(int obj, Int16 nMode, string szCertificate, string szOCSPAddress);
        [DllImport("EC2XadesDll.dll")]
        static extern bool SignXadesXLDLL(int obj, Int16 nMode, string szData);
        [DllImport("EC2XadesDll.dll")]
        static extern bool SignXadesADLL(int obj, Int16 nMode, string szData, string szServer, string szLogin, string szPassword);
        [DllImport("EC2XadesDll.dll")]
        static extern bool SetCommitmentTypeDLL(int obj, Int16 nMode);
        [DllImport("EC2XadesDll.dll")]
        static extern Int16 GetCommitmentTypeDLL(int obj);
        [DllImport("EC2XadesDll.dll")]
        static extern string GetCommitmentTypeStrDLL(int obj);
        [DllImport("EC2XadesDll.dll")]
        static extern string GetTSCertificateDLL(int obj, Int16 nMode);
        [DllImport("EC2XadesDll.dll")]
        static extern string GetTSDateDLL(int obj, Int16 nMode);
        [DllImport("EC2XadesDll.dll")]
        static extern int GetCountersignedChildrenDLL(int obj, string szId);
        [DllImport("EC2XadesDll.dll")]
        static extern string GetCountersignedChildIdDLL(int obj, string szId, int nNumber);
        [DllImport("EC2XadesDll.dll")]
        static extern string GetCountersignedCertDLL(int obj, string szId);
        [DllImport("EC2XadesDll.dll")]
        static extern string GetCountersignedIssuerNameDLL(int obj, string szId);
        [DllImport("EC2XadesDll.dll")]
        static extern string GetCountersignedNameDLL(int obj, string szId);
        [DllImport("EC2XadesDll.dll")]
        static extern string GetCountersignedDateDLL(int obj, string szId);
        [DllImport("EC2XadesDll.dll")]
        static extern bool SignCountersignedDLL(int obj, string szId, string szSHA1);
        [DllImport("EC2XadesDll.dll")]
        static extern bool VerifyCountersignedDLL(int obj, string szId);
        /// <summary>
        /// Unlike VerifyCertificateExDLL, nCheckCerts here is a 32-bit int and nLimit is int rather
        /// than Int32; both are the same width.
        /// </summary>
        [DllImport("EC2XadesDll.dll")]
        static extern bool VerifyCountersignedCertificateDLL(int obj, string szId, string szDate, bool bInstallCRl, bool bCheckOCSP, int nLimit, string szCert, out int nCheckCerts);
        [DllImport("EC2XadesDll.dll")]
        static extern string GetReferenceURIDLL(int obj, int nSignature, int nReference, out int nType);
        [DllImport("EC2XadesDll.dll")]
        static extern string ReadReferenceDLL(int obj, int nSignature, string szReferenceURI);
        [DllImport("EC2XadesDll.dll")]
        static extern string ReadReferenceBase64DLL(int obj, int nSignature, string szReferenceURI);
        [DllImport("EC2XadesDll.dll")]
        static extern bool AddTimeStampDLL(int obj, Int16 nNumber, string szId, string szServer, string szLogin, string szPassword);
        [DllImport("EC2XadesDll.dll")]
        static extern bool AddXadesXLDLL(int obj, Int16 nNumber, string szId, Int16 nMode, string szData);
        [DllImport("EC2XadesDll.dll")]
        static extern bool AddDataToXadesCDLL(int obj, int nType, int nMode, string szURI, string szData);
        [DllImport("EC2XadesDll.dll")]
        static extern bool AddXadesCDLL(int obj, int nNumber, string sId, bool clearData);

        #endregion


        /// <summary>
        /// Handle returned by EC2XadesDLL, held as a 32-bit int. Its meaning belongs to the
        /// library, and every call passes it back untouched.
        /// </summary>
        private int obj;

        /// <summary>
        /// Constructor
        /// </summary>
        public EC2Xades()
        {
            // This is the first native call, so loading errors for the DLL surface from new
            // EC2Xades().
            obj = EC2XadesDLL();
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~EC2Xades()
        {
            // Runs on the finalizer thread when the instance is collected, at no predictable time,
            // and releases the handle. eSigner never calls Close, so for it this is where the
            // native object is closed.
            EC2XadesCloseDLL(obj);
        }

        public bool IsOpen()
        {
            // Reports the library's view of the handle; the wrapper keeps no open or closed state
            // of its own.
            return IsOpenDLL(obj);
        }

        public void Close()
        {
            EC2XadesCloseDLL(obj);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Określa plik z podpisem dla funkcji Verify
        /// </summary>
        public bool SetSignatureFile(Int16 nMode, string szData)
        {
            return SetSignatureFileDLL(obj, nMode, szData);
        }

        public bool SetXMLToSign(Int16 nMode, string szReferenceURI, string szData)
        {
            // eSigner calls this with nMode 0, an empty szReferenceURI and a relative file path as
            // szData. Passing null instead of "" marshals as a null pointer, not as an empty
            // string.
            return SetXMLToSignDLL(obj, nMode, szReferenceURI, szData);
        }

        public bool SetFileToSign(Int16 nMode, string szReferenceURI, string szData)
        {
            return SetFileToSignDLL(obj, nMode, szReferenceURI, szData);
        }

        /// <summary>
        /// Podpisuje XML/plik z podpisem SHA1
        /// </summary>
        /// <param name="nMode">Parametr opcjonalny. W tej wersji biblioteki powinien przyjąć wartość 0.</param>
        public bool Sign(Int16 nMode)
        {
            // eSigner calls this only after SetXMLToSign succeeded and a certificate was set with
            // SetCertificateSHA1. A false result there leads to deleting the output file and
            // throwing.
            return SignDLL(obj, nMode);
        }

        public bool SignXadesT(Int16 nMode, string szData, string szServer, string szLogin, string szPassword)
        {
            return SignXadesTDLL(obj, nMode, szData, szServer, szLogin, szPassword);
        }

        public string GetSigned()
        {
            return GetSignedDLL(obj);
        }

        public string GetBase64Signed()
        {
            // eSigner reads this only after Sign returned true and exposes it as
            // eSigner.Base64Signed.
            return GetBase64SignedDLL(obj);
        }

        public bool SetXMLToVerify(Int16 nMode, string szURIorData)
        {
            return SetXMLToVerifyDLL(obj, nMode, szURIorData);
        }

        /// <summary>
        /// Zwraca liczbę podpisów w podpisanym pliku
        /// </summary>
        /// <returns>liczba podpisów lub -1, jeśli wystąpi bład</returns>
        public Int16 GetNumberOfSignatures()
        {
            // The result is Int16, so the count as returned cannot exceed 32767.
            return GetNumberOfSignaturesDLL(obj);
        }

        /// <summary>
        /// Sprawdzenie poprawności podpisu
        /// </summary>
        /// <param name="nNumber">Podstawowo 0</param>
        /// <returns>Prawda/Fałsz</returns>
        public bool VerifySignature(Int16 nNumber)
        {
            return VerifySignatureDLL(obj, nNumber);
        }

        public bool VerifyCertificateEx(
                        Int16 nNumber,
                        string szDate,
                        bool bInstallCRl,
                        bool bCheckOCSP,
                        Int32 nLimit,
                        out Int16 nCheckCerts)
        {
            // nCheckCerts is assigned through its address by the native call. C# treats it as
            // assigned on return whatever the library wrote.
            return VerifyCertificateExDLL(obj, nNumber, szDate, bInstallCRl, bCheckOCSP, nLimit, out nCheckCerts);
        }

        /// <summary>
        /// Zwraca uproszczony opis certyfikatu
        /// </summary>
        /// <param name="nNumber">Numer sprawdzanego podpisu. Standardowy (domyślny) podpis ma numer 0.</param>
        /// <returns>Opis certyfikatu</returns>
        public string GetCertificate(Int16 nNumber)
        {
            return GetCertificateDLL(obj, nNumber);
        }

        /// <summary>
        /// Zwraca wartość liczbową błędu
        /// </summary>
        /// <returns>Wartośc błędu</returns>
        public UInt32 GetErrorCode()
        {
            // eSigner calls this right after a failed SetXMLToSign on the same instance and uses
            // the number as the exception message. UInt32 prints unsigned, so 0x80000000 shows as
            // "2147483648", not as a negative number.
            return GetErrorCodeDLL(obj);
        }

        /// <summary>
        /// Zwraca opis błędu
        /// </summary>
        /// <returns>Opis błędu</returns>
        public string GetErrorDescription()
        {
            // The returned text is a managed copy and may be null, as with every string-returning
            // wrapper here.
            return GetErrorDescriptionDLL(obj);
        }

        /// <summary>
        /// Ustawia określony certyfikat
        /// </summary>
        /// <param name="szCertSHA1">SHA1 ustawianego certyfikatu</param>
        /// <returns>Prawda/Fałsz - powodzenie ustawienia certyfikatu</returns>
        public bool SetCertificateSHA1(string szCertSHA1)
        {
            // eSigner passes CertyfikatyDialog.SHA1, which comes from
            // X509Certificate.GetCertHashString: 40 uppercase hex digits with no separators.
            return SetCertificateSHA1DLL(obj, szCertSHA1);
        }

        /// <param name="nMode">Parametr opcjonalny. W tej wersji biblioteki powinien przyjąć wartość 0.</param>
        /// <param name="szCRL">Network address of CRL list to update</param>
        public bool InstallCRL(Int16 nMode, string szCRL)
        {
            return InstallCRLDLL(obj, nMode, szCRL);
        }

        /// <summary>
        /// Włacza zapis odpowiedzi otrzymywanych w trakcie pracy DLL do pliku <em>szLogFileName</em>
        /// </summary>
        /// <param name="szLogFileName">Nazwa pliku zawierającego logi</param>
        public bool LogAllOperations(string szLogFileName)
        {
            // The file name is converted to ANSI like every other string here, so a path with
            // characters outside the system code page may not name the intended file.
            return LogAllOperationsDLL(obj, szLogFileName);
        }

        /// <summary>
        /// Ustawia dane w wewnętrznej pamięci podręcznej biblioteki.
        /// </summary>
        /// <param name="nMode">Parametr opcjonalny. W tej wersji biblioteki powinien przyjąć wartość 0.</param>
        /// <remarks>Wartość tego parametru nie jest wykorzystywana, będzie mogła być wykorzystana 
        /// w wersjach bibliotek rozszerzonych, pozwalając np. na zapis danych we wskazanym pliku. 
        /// W standardowej wersji, dane umieszczone w buforze nie są zapisywane w pliku 
        /// bez wysłania polecenia generacji podpisu.</remarks>
        /// <param name="szReferenceURI">Tag dla danych w buforze, nie może zawierać znaku spacji. 
        /// Przy wysyłaniu do podpisu danych XML określa pole "ReferenceURI" znacznika "Reference".
        /// Może być puste, co jest równoznaczne z wartością "#xpointer(/)", jednak w istniejącym kodzie HTML 
        /// ma tę wadę, że wzbudza krytykę weryf. walidatora, mimo, że jest zgodne z zalecaną przez W3C notacją (pustą).</param>
        /// <param name="szData">Wartość pobierana w określonym tagu. W przypadku XML wewnętrzny napis XML, 
        /// gotowy do umieszczenia w podpisanym pliku, gdzie &lt;ds:Transform Algorithm="http://www.w3.org/2000/09/xmldsig#enveloped-signature"/&gt;.</param>
        public bool SetFileContent(Int16 nMode, string szReferenceURI, string szData)
        {
            // szReferenceURI and szData are passed as given; null reaches the library as a null
            // pointer rather than as the empty value the parameter text describes.
            return SetFileContentDLL(obj, nMode, szReferenceURI, szData);
        }

        /// <summary>
        /// Pozwala określić adres usługi OCSP dla wskazanego certyfikatu.
        /// </summary>
        /// <param name="nMode">Parametr opcjonalny. W tej wersji biblioteki powinien przyjąć wartość 0.</param>
        /// <param name="szCertificate">Tekst z kompletnym certyfikatem, adres "www" do pobrania certyfikatu lub SHA1 wskazanego certyfikatu z Windowsowego repozytorium.</param>
        /// <param name="szOCSPAddress">Kompletny adres usługi OCSP, gdy ciąg jest pusty, podstawiany jest adres zewnętrzny z certyfikatu.</param>
        public bool SetOCSPAddress(Int16 nMode, string szCertificate, string szOCSPAddress)
        {
            return SetOCSPAddressDLL(obj, nMode, szCertificate, szOCSPAddress);
        }

        /// <summary>
        /// Dokonuje podpisu zgodnie z profilem XAdES-C-T-XL,
        /// czyli dodaje do profilu XAdES-C-T unikalne wyciągi poświadczeń certyfikatów uczestniczących w podpisie 
        /// oraz odpowiedzi OCSP, takie które są nadal ważne, a wcześniej nie zostały umieszczone w strukturze podpisu.
        /// </summary>
        /// <param name="nMode">Parametr opcjonalny. W tej wersji biblioteki powinien przyjąć wartość 0.</param>
        /// <param name="szData">Adres serwera znacznika czasu.</param>
        public bool SignXadesXL(Int16 nMode, string szData)
        {
            return SignXadesXLDLL(obj, nMode, szData);
        }

        /// <summary>
        /// Dokonuje podpisu zgodnie z profilem XAdES-C-T-XL-A,
        /// czyli profil XAdES-C-T uzupełnia do postaci XAdES-C-T-XL oraz dodaje znacznik struktury podpisu i wszystkie dalsze
        /// niezależnie od podpisu certyfikaty używane do weryfikacji poświadczeń w certyfikatach podpisu. Oprócz certyfikatów zawiera również zasoby certyfikatów takie,
        /// jak listy zerwanych certyfikatów oraz odpowiedzi usług OCSP.
        /// Dwa ostatnie parametry mogą być puste, wówczas używane jest uwierzytelnienie NTLM, 
        /// domyślny profil używanego w danej chwili użytkownika.
        /// </summary>
        /// <param name="nMode">Parametr opcjonalny. W tej wersji biblioteki powinien przyjąć wartość 0.</param>
        /// <param name="szData">Adres serwera znacznika czasu.</param>
        /// <param name="szServer">Adres serwera uwierzytelnienia.</param>
        /// <param name="szLogin">Login na serwerze uwierzytelnienia.</param>
        /// <param name="szPassword">Hasło autentyfikujące.</param>
        public bool SignXadesA(Int16 nMode, string szData, string szServer, string szLogin, string szPassword)
        {
            return SignXadesADLL(obj, nMode, szData, szServer, szLogin, szPassword);
        }

        /// <summary>
        /// Pozwala określić rodzaj zobowiązania podpisu ("CommitmentTypeIndication" profilu XAdES).
        /// </summary>
        /// <param name="nMode">Odnosi się do profilu XAdES</param>
        public bool SetCommitmentType(Int16 nMode)
        {
            return SetCommitmentTypeDLL(obj, nMode);
        }

        /// <summary>
        /// Pobiera wartość liczbową kodu profilu składania oświadczenia woli, patrz SetCommitmentType(Int16 nMode)
        /// </summary>
        public Int16 GetCommitmentType()
        {
            return GetCommitmentTypeDLL(obj);
        }

        /// <summary>
        /// Pobiera kod profilu składania oświadczenia woli, patrz SetCommitmentType(Int16 nMode)
        /// </summary>
        public string GetCommitmentTypeStr()
        {
            return GetCommitmentTypeStrDLL(obj);
        }

        /// <summary>
        /// Zwraca stukturę kodu (ang. thumbprint) certyfikatu TSA
        /// </summary>
        /// <param name="nMode">Parametr opcjonalny. W tej wersji biblioteki powinien przyjąć wartość 1.</param>
        public string GetTSCertificate(Int16 nMode)
        {
            return GetTSCertificateDLL(obj, nMode);
        }

        /// <summary>
        /// Metoda zwracająca datę z przeczytanego znacznika czasu
        /// </summary>
        public string GetTSDate(Int16 nMode)
        {
            return GetTSDateDLL(obj, nMode);
        }

        /// <summary>
        /// Dodaje pojedyńczy obiekt do podpisu.
        /// </summary>
        /// <param name="nType">Typ obiektu: 1 - Text, 2 - XML, 3 - binarny, itd... W tej wersji standardowo przyjmować wartość 1.</param>
        /// <param name="sData">Dane obiektu w formacie określonym w parametrze nType.</param>
        /// <param name="sObjectId">Używany w ds:Reference jako URL dla obiektu.</param>
        public bool SetObjectToSign(Int32 nMode, Int32 nType, string sData, string sObjectId)
        {
            // nMode and nType are forwarded as 32-bit values, the only such pair among the signing
            // calls.
            return SetObjectToSignDLL(obj, nMode, nType, sData, sObjectId);
        }

        /// <summary>
        /// Rozszerzone funkcje podpisu. Umożliwia definiowanie prefiksów i typów. 
        /// </summary>
        /// <param name="nMode">Parametr opcjonalny. W tej wersji biblioteki powinien przyjąć wartość 1.</param>
        /// <param name="szPrefix1">Prefiks dla tzw. bloku obiektowego (ang. object block jako ścieżka XPath  /ds:Signature/ds:Object(/*[1]) ) , np. "o" z definicją xmlns:o="http://www.w3.org/2000/09/xmldsig#" w deklaracji pierwszego bloku objektowego. Jeżeli pusty, przyjęty zostanie prefiks "ds".
        /// </param>
        /// <param name="szPrefix2">Prefiks dla zawartości bloku obiektowego (ang. object block content jako ścieżka XPath /ds:Signature/ds:Object(/*[1])/* ), np. "o" z definicją xmlns:o="http://www.w3.org/2000/09/xmldsig#" w deklaracji pierwszego bloku obiektowego.
        /// Jeżeli pusty, przyjęty zostanie prefiks "ObjectBlockContent". W sytuacji, gdy obiektów w komunikacie jest więcej niż 1, prefiks powinien/wymagany jest z indeksem, np. "ObjectBlockContent2", "ObjectBlockContent3".</param>
        /// <param name="dwType1">Bitowa wartość definiująca nazwę przestrzeni początkowej i zakończeniową dla deklaracji podpisu. Na razie tylko dla wartości 1 i 2.
        /// 
        /// lSupport = XAdESManager::XAdESProfileConstants::ESNSDeclarationBackward
        /// Type == XML, {nazwa} = ""(puste), {nazwa_poprzedniej} = "http://www.w3.org/2000/09/xmldsig#"
        /// 		
        /// lSupport = XAdESManager::XAdESProfileConstants::ESNSDeclarationForward
        /// Type == XML, {nazwa} = "http://www.w3.org/2000/09/xmldsig#", {nazwa_poprzedniej} = dowolna
        /// 
        /// </param>
        /// <param name="dwType2">Bitowa wartość definiująca nazwę przestrzeni początkowej i zakończeniową dla deklaracji zawartości bloku objektowego podpisu. Na razie tylko dla wartości 1024 i 2048.
        /// lSupport = XAdESManager::XAdESProfileConstants::ESNSDeclarationBackward
        /// Type == XML, {nazwa} =  ""(puste), {nazwa_poprzedniej} = "http://www.w3.org/2000/09/xmldsig#"
        /// 
        /// lSupport = XAdESManager::XAdESProfileConstants::ESNSDeclarationForward
        /// Type == XML, {nazwa} = "http://www.w3.org/2000/09/xmldsig#", {nazwa_poprzedniej} = dowolna
        /// </param>
        public bool SignEx(Int16 nMode, string szPrefix1, string szPrefix2, UInt64 dwType1, UInt64 dwType2)
        {
            // dwType1 and dwType2 are forwarded unchanged as 64-bit values; setting several bits
            // at once is the caller's choice.
            return SignExDLL(obj, nMode, szPrefix1, szPrefix2, dwType1, dwType2);
        }

        /// <summary>
        /// Pobierz dane Issuera podpisu kontrasygnaty (wystawcy kontrasygnaty)
        /// </summary>
        public string GetCountersignedIssuerName(string szId)
        {
            return GetCountersignedIssuerNameDLL(obj, szId);
        }

        /// <summary>
        /// Pobierz dane Subject podpisu kontrasygnaty (podmiot kontrasygnaty)
        /// </summary>
        public string GetCountersignedName(string szId)
        {
            return GetCountersignedNameDLL(obj, szId);
        }

        public string GetCountersignedDate(string szId)
        {
            return GetCountersignedDateDLL(obj, szId);
        }

        public bool SignCountersigned(string szId, string szSHA1)
        {
            return SignCountersignedDLL(obj, szId, szSHA1);
        }

        public bool VerifyCountersigned(string szId)
        {
            return VerifyCountersignedDLL(obj, szId);
        }


        /// <summary>
        /// Funkcja walidacji certyfikatu
        /// </summary>
        /// <param name="szDate">"YYYY-MM-ddTHH:mm:ss.0000Z", szDate ma formę obiektu "xsd:dateTime". Można użyć funkcji "GetCurrentDateTime"
        /// np. "2004-11-30T11:54:43.0000Z". Argument jest opcjonalny i przyjmuje wartość ponumerycznie pustą, gdy ma być użyty czas aktualny.</param>
        /// <param name="bInstallCRl">(opcjonalny) Znacznik aktualizacji list CRL. Wartość 1 aktualizuje listy zgodnie z ich zawartością.</param>
        /// <param name="bCheckOCSP">(opcjonalny) Znacznik aktualizacji odpowiedzi OCSP. Wartość 1 aktualizuje odpowiedzi OCSP, a w przypadku istotnych nieprawidłowości
        /// zwraca błąd weryfikacji. Domyślnie, odpowiedzi OCSP jako plik certCheck.xml zapisywane są w bieżącym katalogu roboczym aplikacji, używającej DLL.
        /// Plik utworzony w trakcie poprzednich uruchomień podlega weryfikacji i w przypadku pozytywnej weryfikacji używany jest taki z dostępnych aktualnych plików,
        /// którego zawartość jest poprawna. Dotyczy to zarówno podpisu jak i niezależnych od podpisu certyfikatów używanych do sprawdzenia poświadczeń
        /// danych w tym podpisie. W celu rozszerzenia funkcjonalności możliwe jest wskazanie poprzez właściwość "SetOCSPAddress" adresu usługi OCSP 
        /// wystawcy certyfikatu podpisu.</param>
        /// <param name="nLimit">Czas ważności w sekundach (opcjonalny) pliku certCheck.xml zawierającego zarówno odpowiedzi OCSP jak i treść list CRL.
        /// Pozwala uniknąć zbyt częstych odwołań witryn lub usług dostarczających te zasoby aktualnych danych. 
        /// Wartość "nLimit = -1" ustawia nieograniczony czas używania plików, które posiada operator. 
        /// Wartość "nLimit = 0" wymusza pobranie nowych plików, przy dostępności wymaganych internetowych źródeł tych plików.</param>
        public bool VerifyCountersignedCertificate(string szId, string szDate,
                                                    bool bInstallCRl, bool bCheckOCSP, int nLimit,
                                                    string szCert, out int nCheckCerts)
        {
            // nCheckCerts here is a 32-bit out value, unlike the Int16 one in VerifyCertificateEx.
            return VerifyCountersignedCertificateDLL(obj, szId, szDate, bInstallCRl, bCheckOCSP, nLimit, szCert, out nCheckCerts);
        }

        /// <summary>
        /// Nazwa tego profilu/interfejsu jest myląca. Funkcja ma za zadanie pozyskać ("przeczytac") typ i URI wskazanego pliku/elementu. Udostępnia standardowo dwa zestawy cech dla wskazanej/wpisanej przez użytkownika informacji - nazwa pełna - urn: - ścieżka na dysku, w formacie unix'owym z pytajnikiem jako separatorem linii, lub ścieżka do pliku w Internecie - http://, itp.. Drugim zestawem zmienych jest rozróżnienie czytanej informacji na 2 typy - raw data i base64 encoded raw data. Raw data jest to wskazany plik "w całości", a base64 encoded raw data jest to plik/element zakoduwany w base64 encode'ing.
        /// 
        /// Wystarczy określić numer podpisu i nazwę referencji tj. z certyfikatu podpisującego lub własną.
        /// </summary>
        /// <param name="nSignature">Numer podpisu</param>
        /// <param name="nReference">Numer "pliku" kontrasygnowanego/podpisanego</param>
        /// <param name="nType">Typ tegoż "pliku", 1 - urn, 2 - http, 3 - dowolna ścieżka.</param>
        public string GetReferenceURI(int nSignature, int nReference,out int nType)
        {
            // nType is written through its address by the native call, and the returned string may
            // be null.
            return GetReferenceURIDLL(obj, nSignature, nReference,out nType);
        }

        /// <summary>
        /// Czyta surowe dane wskazanej referencji
        /// </summary>
        /// <param name="nSignature">Numer podpisu</param>
        /// <param name="szReferenceURI">referencja np przekazana przez funkcję "GetReferenceURI()" </param>
        public string ReadReference(int nSignature, string szReferenceURI)
        {
            return ReadReferenceDLL(obj, nSignature, szReferenceURI);
        }

        /// <summary>
        /// Czyta base64 encoded dane wskazanej referencji
        /// </summary>
        /// <param name="nSignature">Numer podpisu</param>
        /// <param name="szReferenceURI">referencja np przekazana przez funkcję "GetReferenceURI()" </param>
        public string ReadReferenceBase64(int nSignature, string szReferenceURI)
        {
            return ReadReferenceBase64DLL(obj, nSignature, szReferenceURI);
        }


        ///<summary>
        ///Dodaje do podpisu 1 lub 2 znaczniki czasu. Wymagane jest wcześniejsze użycie tej samej metody z odpowiednim parametrem nNumber. Przed użyciem metody musi być wczytany podpisany XML z użyciem metody SetXMLToVerify w trybie 1. Ze względu na mechanizm przechwytywania znacznika ten mechanizm może być stosowany dla podpisu profilu XAdES ponad 2 lub zawierającego atrybut Id. Nie jest on przydatny dla profilu XMLDSIG/XAdES-EPES, jeżeli na etapie wykonania podpisu został użyty Id - wysłano atrybut "SignedProperties". Do odczytu surowych znaczników czasu można użyć funkcji: GetTimeStampData.
        ///</summary>
        ///<param name="szId"> opcjonani wg dokumentacji, chociaż wymóg podania atrybutu szServer i później podania szBase64Data-Base64 data of timestamp token - wskazują na chęć dodania własngo certyfikatu. Nie musi być podana nawet pusta wartość - w takiej sytuacji powiązanie z dokumentem jest przez element child-last. </param>
        ///<param name="szServer"> adres serwera tsa</param>
        ///<param name="szLogin">login na server tsa bez hasła</param>
        ///<param name="szPassword">login na server tsa wraz z haslem</param>
        public bool AddTimeStamp(Int16 nNumber, string szId, string szServer, string szLogin, string szPassword)
        {
            // szLogin and szPassword go to the library as ANSI strings like every other argument.
            return AddTimeStampDLL(obj, nNumber, szId, szServer, szLogin, szPassword);
        }

        /// <summary>
        /// Dokonuje podpis posiadanego podpisu (max. 2 podpisy) zgdonie z profilem XAdES-C-T-XL, czyli dodaje do 
        /// profilu XAdES-C-T unikalne wyciągi poświadczeń certyfikatów uczestniczących w podpisie oraz odpowiedzi OCSP, 
        /// takie które są nadal ważne, a wcześniej nie zostały umieszczone w strukturze podpisu. Przed użyciem metody 
        /// musi być wczytany podpisany XML z użyciem metody SetXMLToVerify w trybie 1. Ze względu na mechanizm 
        /// przechwytywania znacznika ten mechanizm może być stosowany dla podpisu profilu XAdES ponad 2 lub zawierającego atrybut Id. 
        /// </summary>
        /// <param name="szId">opcjonani wg dokumentacji, chociaż wymóg podania atrybutu szServer i później podania szBase64Data-Base64 data of timestamp token - wskazują na chęć dodania własngo certyfikatu. Nie musi być podana nawet pusta wartość - w takiej sytuacji powiązanie z dokumentem jest przez element child-last.</param>
        /// <param name="nMode">Parametr opcjonalny. W tej wersji biblioteki powinien przyjąć wartość 0.</param>
        /// <param name="szData">Adres serwera znacznika czasu.</param>
        public bool AddXadesXL(Int16 nNumber, string szId, Int16 nMode, string szData)
        {
            // nNumber is Int16 here, as it is in AddTimeStamp.
            return AddXadesXLDLL(obj, nNumber, szId, nMode, szData);
        }

        public bool AddDataToXadesC(int nType, int nMode, string szURI, string szData)
        {
            return AddDataToXadesCDLL(obj, nType, nMode, szURI, szData);
        }

        /// <summary>
        /// Dodaje kontrasygnaty do oryginalnego XADES.
        /// </summary>
        public bool AddXadesC(int nNumber, string sId, bool clearData)
        {
            // nNumber is a 32-bit int here, unlike the Int16 nNumber of AddXadesXL and
            // AddTimeStamp; clearData travels as a 4-byte BOOL.
            return AddXadesCDLL(obj, nNumber, sId, clearData);
        }
    }
}

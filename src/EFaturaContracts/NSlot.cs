/*
 * Describes one PKCS#11 slot and loads the signing objects on its token into three lists: X.509
 * certificates, RSA private keys and RSA public keys. Callers pass an already open Session, and
 * each Find method replaces its list with a new one before filling it, so calling again discards
 * earlier results. The overloads without a handle search the token by attribute template. The
 * handle overloads read one known object, with handles taken from NEFaturaRegistryInfo or
 * NSignatureSettings. Attribute values are read back by index in the order they were requested, so
 * the request lists and the indexes must change together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EFaturaContracts;
using EFaturaContracts.Pkcs;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using EFaturaContracts.Native;

namespace EFaturaContracts
{
    /// <summary>
    /// Cüzdan sınıfı
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NSlot
    {
        /// <summary>
        /// Hafıza birimi Id numarası.
        /// Slot id deyince aklıma token takıldığı yerdir oluyor.
        /// </summary>
        public int SlotId { get; set; }
        /// <summary>
        /// Hafıza birimi açıklaması
        /// </summary>
        public string SlotDescription { get; set; }
        /// <summary>
        ///Hafıza biriminin id_açıklaması değerini getirir. 
        /// </summary>
        public string DisplayValue
        {
            get
            {
                // With SlotDescription "Reader" and SlotId 3 this yields "Reader-3"; a null
                // description gives "-3".
                return string.Format("{0}-{1}", SlotDescription, SlotId);
            }
        }
        /// <summary>
        /// Hafıza birimi özellikleri 
        /// </summary>
        public NToken Token { get; set; }
        /// <summary>
        /// İmzalama sertifikaları
        /// </summary>
        public List<NCertificate> SignerCertificates { get; set; }
        /// <summary>
        /// Özel anahtarlar
        /// </summary>
        public List<NPrivateKey> SignerPrivateKeys { get; set; }
        /// <summary>
        /// Genel anahtarlar
        /// </summary>
        public List<NPublicKey> SignerPublicKeys { get; set; }
        /// <summary>
        /// Cüzdanda bulunan imza şifreleme anahtarları, sertifikaları ve özel&genel anahtar değerlerini doldurur.
        /// </summary>
        /// <param name="session">pkcs-11 açık oturum nesnesi</param>
        public void FindSignatureObjects(Session session)
        {
            // Runs the three template searches one after another; each rebuilds only its own list,
            // so a failure in a later search leaves the earlier lists already replaced.
            FindCertificates(session);
            FindPrivateKeys(session);
            FindPublicKeys(session);
        }
        /// <summary>
        /// Cüzdanda bulunan imza şifreleme anahtarları, sertifikaları ve özel&genel anahtar değerlerini doldurur.
        /// </summary>
        /// <param name="session">pkcs-11 açık oturum nesnesi</param>
        public void FindSignatureObjects(Session session, NEFaturaRegistryInfo registryInfo)
        {
            // No search happens here; each handle saved in the registry info is read directly from
            // the session.
            FindCertificates(session, registryInfo.CertificateHandle);
            FindPrivateKeys(session, registryInfo.PrivateKeyHandle);
            FindPublicKeys(session, registryInfo.PublicKeyHandle);
        }

        /// <summary>
        /// Cüzdanda bulunan imza şifreleme anahtarları, sertifikaları ve özel&genel anahtar değerlerini doldurur.
        /// </summary>
        /// <param name="session">pkcs-11 açık oturum nesnesi</param>
        public void FindSignatureObjects(Session session, NSignatureSettings settings)
        {
            // Same direct read as the registry overload, with the handles taken from the signing
            // settings instead.
            FindCertificates(session, settings.CertificateHandle);
            FindPrivateKeys(session, settings.PrivateKeyHandle);
            FindPublicKeys(session, settings.PublicKeyHandle);
        }

        /// <summary>
        /// Cüzdanda bulunan imza şifreleme sertifikalarını doldurur.
        /// </summary>
        /// <param name="session">pkcs-11 açık oturum nesnesi</param>
        public void FindCertificates(Session session)
        {
            // A new list on every call, so results never pile up across calls, and a search that
            // finds nothing leaves an empty list rather than null.
            SignerCertificates = new List<NCertificate>();

            List<ObjectAttribute> attributes = new List<ObjectAttribute>();
            // The template only requires the certificate type to be X.509; selection by purpose
            // happens later, through the key usage extension.
            attributes.Add(new ObjectAttribute(CKA.CKA_CERTIFICATE_TYPE, (uint)CK_CERTIFICATE_TYPE.CKC_X_509));

            List<ObjectHandle> objectHandles = session.FindAllObjects(attributes);

            foreach (ObjectHandle objectHandle in objectHandles)
            {
                // Requested order VALUE then LABEL means objectAttributes[0] holds the DER
                // certificate bytes and [1] the label.
                List<CKA> attributeTypes = new List<CKA>();
                attributeTypes.Add(CKA.CKA_VALUE);
                attributeTypes.Add(CKA.CKA_LABEL);

                List<ObjectAttribute> objectAttributes = session.GetAttributeValue(objectHandle, attributeTypes);

                if (objectAttributes != null)
                {
                    NCertificate CertData = new NCertificate();
                    CertData.HandleId = (int)objectHandle.ObjectId;
                    // Token labels can arrive padded with NUL characters; trimming them from both
                    // ends leaves only the visible text.
                    CertData.Label = objectAttributes[1].GetValueAsString().Trim("\0".ToCharArray());
                    // X509Certificate2 parses the DER bytes read from CKA_VALUE; bytes it cannot
                    // parse make the constructor throw, which ends the whole scan.
                    CertData.SignerCertificate = new X509Certificate2(objectAttributes[0].GetValueAsByteArray());
                   
                    var extusageSig = CertData.SignerCertificate.Extensions.OfType<X509KeyUsageExtension>();
                    var extusageSigs = extusageSig as X509KeyUsageExtension[] ?? extusageSig.ToArray();
                    // A certificate without any key usage extension is skipped and never added to
                    // the list.
                    if (!extusageSigs.Any()) continue;
                    // Only the first key usage extension is checked. A certificate marked
                    // DigitalSignature|NonRepudiation is kept, while one marked only
                    // KeyEncipherment is dropped.
                    if (extusageSigs.First().KeyUsages.HasFlag(X509KeyUsageFlags.DigitalSignature))
                    {
                                        SignerCertificates.Add(CertData);
                    }                 


                }
            }
        }

        /// <summary>
        /// Cüzdanda bulunan özel imza şifreleme anahtarlarını doldurur.
        /// </summary>
        /// <param name="session">pkcs-11 açık oturum nesnesi</param>
        public void FindPrivateKeys(Session session)
        {
            SignerPrivateKeys = new List<NPrivateKey>();

            List<ObjectAttribute> attributes = new List<ObjectAttribute>();
            // All three attributes must match: RSA key type, private key class and CKA_SIGN set to
            // true, so only RSA keys allowed to sign are returned.
            attributes.Add(new ObjectAttribute(CKA.CKA_KEY_TYPE, (uint)CK_KEY_TYPE.CKK_RSA));
            attributes.Add(new ObjectAttribute(CKA.CKA_CLASS, (uint)CK_OBJECT_CLASS.CKO_PRIVATE_KEY));
            attributes.Add(new ObjectAttribute(CKA.CKA_SIGN, true));

            List<ObjectHandle> objectHandles = session.FindAllObjects(attributes);
            foreach (ObjectHandle objectHandle in objectHandles)
            {
                List<CKA> attributeTypes = new List<CKA>();
                // Requested order MODULUS, PUBLIC_EXPONENT, LABEL maps to indexes 0, 1 and 2
                // below.
                attributeTypes.Add(CKA.CKA_MODULUS);
                attributeTypes.Add(CKA.CKA_PUBLIC_EXPONENT);
                attributeTypes.Add(CKA.CKA_LABEL);

                List<ObjectAttribute> objectAttributes = session.GetAttributeValue(objectHandle, attributeTypes);

                if (objectAttributes != null)
                {
                    NPrivateKey itemPrivateKey = new NPrivateKey();
                    itemPrivateKey.HandleId = (int)objectHandle.ObjectId;
                    itemPrivateKey.Label = objectAttributes[2].GetValueAsString().Trim("\0".ToCharArray());
                    // Only the modulus and public exponent are copied, so these RSAParameters
                    // describe the public half of the key; the private components are never read
                    // from the token.
                    itemPrivateKey.RsaParameters = new RSAParameters
                    {
                        Modulus = objectAttributes[0].GetValueAsByteArray(),
                        Exponent = objectAttributes[1].GetValueAsByteArray()
                    };
                    SignerPrivateKeys.Add(itemPrivateKey);
                }
            }
        }

        /// <summary>
        /// Cüzdanda bulunan imza şifreleme genel anahtarlarını doldurur.
        /// </summary>
        /// <param name="session">pkcs-11 açık oturum nesnesi</param>
        public void FindPublicKeys(Session session)
        {
            SignerPublicKeys = new List<NPublicKey>();

            List<ObjectAttribute> attributes = new List<ObjectAttribute>();
            // Mirrors the private key search, but asks for RSA public key objects with CKA_VERIFY
            // set to true.
            attributes.Add(new ObjectAttribute(CKA.CKA_KEY_TYPE, (uint)CK_KEY_TYPE.CKK_RSA));
            attributes.Add(new ObjectAttribute(CKA.CKA_CLASS, (uint)CK_OBJECT_CLASS.CKO_PUBLIC_KEY));
            attributes.Add(new ObjectAttribute(CKA.CKA_VERIFY, true));

            List<ObjectHandle> objectHandles = session.FindAllObjects(attributes);
            foreach (ObjectHandle objectHandle in objectHandles)
            {
                List<CKA> attributeTypes = new List<CKA>();
                attributeTypes.Add(CKA.CKA_MODULUS);
                attributeTypes.Add(CKA.CKA_PUBLIC_EXPONENT);
                attributeTypes.Add(CKA.CKA_LABEL);

                List<ObjectAttribute> objectAttributes = session.GetAttributeValue(objectHandle, attributeTypes);

                if (objectAttributes != null)
                {
                    NPublicKey itemPublicKey = new NPublicKey();
                    itemPublicKey.HandleId = (int)objectHandle.ObjectId;
                    itemPublicKey.Label = objectAttributes[2].GetValueAsString().Trim("\0".ToCharArray());
                    itemPublicKey.RsaParameters = new RSAParameters
                    {
                        Modulus = objectAttributes[0].GetValueAsByteArray(),
                        Exponent = objectAttributes[1].GetValueAsByteArray()
                    };
                    SignerPublicKeys.Add(itemPublicKey);
                }
            }
        }
        /// <summary>
        /// Cüzdanda bulunan imza şifreleme sertifikalarını doldurur.
        /// </summary>
        /// <param name="session">pkcs-11 açık oturum nesnesi</param>
        public void FindCertificates(Session session, int certHandle)
        {
            List<ObjectAttribute> attributes = new List<ObjectAttribute>();
            attributes.Add(new ObjectAttribute(CKA.CKA_VALUE, (uint)certHandle));

            List<ObjectHandle> objectHandles = session.FindAllObjects(attributes);

            // The list is reset before the read, so the early return below leaves it empty rather
            // than holding older results.
            SignerCertificates = new List<NCertificate>();


            // The stored int handle is turned back into a PKCS#11 object handle, and the
            // certificate is read directly instead of being found by a search.
            ObjectHandle objHandle = new ObjectHandle((uint)certHandle);

            List<CKA> attributeTypes = new List<CKA>();
            attributeTypes.Add(CKA.CKA_VALUE);
            attributeTypes.Add(CKA.CKA_LABEL);

            List<ObjectAttribute> objectAttributes = session.GetAttributeValue(objHandle, attributeTypes);
            // An empty attribute list ends the method with SignerCertificates empty. Unlike the
            // search overload, this path adds the certificate without looking at its key usage.
            if (objectAttributes.Count == 0) return;
            NCertificate CertData = new NCertificate();
            CertData.HandleId = (int)objHandle.ObjectId;
            CertData.Label = objectAttributes[1].GetValueAsString().Trim("\0".ToCharArray());
            CertData.SignerCertificate = new X509Certificate2(objectAttributes[0].GetValueAsByteArray());
            SignerCertificates.Add(CertData);


        }
        /// <summary>
        /// Cüzdanda bulunan özel imza şifreleme anahtarlarını doldurur.
        /// </summary>
        /// <param name="session">pkcs-11 açık oturum nesnesi</param>
        public void FindPrivateKeys(Session session,int privateHandle)
        {
            // Reset first, so a null attribute result leaves an empty list rather than the
            // previous keys.
            SignerPrivateKeys = new List<NPrivateKey>();

            ObjectHandle objHandle = new ObjectHandle((uint)privateHandle);

            List<CKA> attributeTypes = new List<CKA>();
            attributeTypes.Add(CKA.CKA_MODULUS);
            attributeTypes.Add(CKA.CKA_PUBLIC_EXPONENT);
            attributeTypes.Add(CKA.CKA_LABEL);

            // Same index mapping as the search overload: modulus at 0, public exponent at 1, label
            // at 2.
            List<ObjectAttribute> objectAttributes = session.GetAttributeValue(objHandle, attributeTypes);

            // A null result ends the method with no key added.
            if (objectAttributes == null) return;
            NPrivateKey itemPrivateKey = new NPrivateKey();
            itemPrivateKey.HandleId = (int)objHandle.ObjectId;
            itemPrivateKey.Label = objectAttributes[2].GetValueAsString().Trim("\0".ToCharArray());
            itemPrivateKey.RsaParameters = new RSAParameters
            {
                Modulus = objectAttributes[0].GetValueAsByteArray(),
                Exponent = objectAttributes[1].GetValueAsByteArray()
            };
            SignerPrivateKeys.Add(itemPrivateKey);

        }

        /// <summary>
        /// Cüzdanda bulunan imza şifreleme genel anahtarlarını doldurur.
        /// </summary>
        /// <param name="session">pkcs-11 açık oturum nesnesi</param>
        public void FindPublicKeys(Session session, int publicHandle)
        {
            // Reset first, so a null attribute result leaves an empty list.
            SignerPublicKeys = new List<NPublicKey>();

            ObjectHandle objHandle = new ObjectHandle((uint)publicHandle);

            List<CKA> attributeTypes = new List<CKA>();
            attributeTypes.Add(CKA.CKA_MODULUS);
            attributeTypes.Add(CKA.CKA_PUBLIC_EXPONENT);
            attributeTypes.Add(CKA.CKA_LABEL);

            List<ObjectAttribute> objectAttributes = session.GetAttributeValue(objHandle, attributeTypes);

            // A null result ends the method with no key added; otherwise exactly one public key is
            // stored.
            if (objectAttributes == null) return;
            NPublicKey itemPublicKey = new NPublicKey();
            itemPublicKey.HandleId = (int)objHandle.ObjectId;
            itemPublicKey.Label = objectAttributes[2].GetValueAsString().Trim("\0".ToCharArray());
            itemPublicKey.RsaParameters = new RSAParameters
            {
                Modulus = objectAttributes[0].GetValueAsByteArray(),
                Exponent = objectAttributes[1].GetValueAsByteArray()
            };
            SignerPublicKeys.Add(itemPublicKey);

        }

    }
}

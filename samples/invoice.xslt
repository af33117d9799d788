<?xml version="1.0" encoding="UTF-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns:n1="urn:oasis:names:specification:ubl:schema:xsd:Invoice-2"
    xmlns:cac="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2"
    xmlns:cbc="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2"
    exclude-result-prefixes="n1 cac cbc">
  <xsl:output method="html" encoding="UTF-8"/>
  <xsl:template match="/">
    <html>
      <head>
        <meta http-equiv="Content-Type" content="text/html; charset=utf-8"/>
        <title>Fatura <xsl:value-of select="n1:Invoice/cbc:ID"/></title>
      </head>
      <body>
        <h2><xsl:value-of select="n1:Invoice/cac:AccountingSupplierParty/cac:Party/cac:PartyName/cbc:Name"/></h2>
        <p>Sayın <xsl:value-of select="n1:Invoice/cac:AccountingCustomerParty/cac:Party/cac:PartyName/cbc:Name"/></p>
        <xsl:for-each select="n1:Invoice/cac:InvoiceLine">
          <p><xsl:value-of select="cac:Item/cbc:Name"/>: <xsl:value-of select="substring-before(./cbc:InvoicedQuantity,'.')"/> adet</p>
        </xsl:for-each>
        <p>Toplam: <xsl:value-of select="n1:Invoice/cac:LegalMonetaryTotal/cbc:PayableAmount"/><xsl:text> </xsl:text><xsl:value-of select="n1:Invoice/cac:LegalMonetaryTotal/cbc:PayableAmount/@currencyID"/></p>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>

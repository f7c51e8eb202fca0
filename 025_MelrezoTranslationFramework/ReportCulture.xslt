<?xml version="1.0" encoding="utf-8"?>
<!-- Copies a report definition unchanged except for its Language, which is set to the user's
     (current UI thread) language, so the report renders in the culture of the program. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:template match="@*|node()">
    <xsl:copy>
      <xsl:apply-templates select="@*|node()"/>
    </xsl:copy>
  </xsl:template>
  <xsl:template match="/*[local-name()='Report']">
    <xsl:copy>
      <xsl:apply-templates select="@*"/>
      <xsl:element name="Language" namespace="{namespace-uri()}">=User!Language</xsl:element>
      <xsl:apply-templates select="node()[not(local-name()='Language')]"/>
    </xsl:copy>
  </xsl:template>
</xsl:stylesheet>

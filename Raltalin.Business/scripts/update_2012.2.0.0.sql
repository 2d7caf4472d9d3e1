UPDATE settings SET value='2012.2.0.0' WHERE settingname='version';
